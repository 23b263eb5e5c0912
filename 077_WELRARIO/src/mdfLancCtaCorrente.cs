/*
 * Edits one bank account entry and keeps the account balance in step with it. Load fills the
 * account, payment-form and history lists from the database. It then either reads the stored row
 * and its rateios (Update) or takes the public fields a caller set before showing the form. The
 * Rateios list holds the split of the value in memory, and ExibeRateios redraws it and the
 * remaining amount after each change. ToConfirm validates through FaltaPreencher, reverses a
 * stored compensated value, writes through BsLancCtaCorrente, links the standard history, sets the
 * new balance, and then publishes ID, CodConta, dtPgto and blnConfirmou. GravaChequesTerceiros
 * reads ID, so it needs a confirmed ToConfirm to have run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Kcms.Class;
using Kcms.Controls;
using Kcms.Database;
using Kcms.Dialog;
using Kcms.Models;
using Kcms.Solus.Data;

namespace WELRARIO
{
    /// <summary>
    /// Edit form of one bank account entry (LANC_CONTAS). A caller settling titles
    /// (Proprietario.prBaixaContas) passes the movement date, type, value, history and payment date,
    /// and after ShowDialog reads blnConfirmou, ID (the IDLANCCONTAS written) and CodConta; the
    /// entry lists open it through Global.Run / Global.TelaDados. Confirming writes the entry and
    /// its rateios through BsLancCtaCorrente and, when the entry is compensated (BAIXADO), the
    /// account balance CDCONTACORR.SALDO.
    /// </summary>
    public class mdfLancCtaCorrente : mdlBaseEdit
    {
        /// <summary>Who opened the form: the entry lists, or a settlement of titles.</summary>
        public enum Proprietario { prLancamentoContas, prBaixaContas }

        /// <summary>
        /// Load reads this to decide whether the value and type are locked and the Rateios page
        /// removed; prLancamentoContas leaves the form fully editable.
        /// </summary>
        public Proprietario QuemChamou = Proprietario.prLancamentoContas;
        /// <summary>
        /// DateTime.MinValue, the default, means no date was passed, and Load then uses the
        /// server's today; it is read only for a new entry.
        /// </summary>
        public DateTime DtMovto;
        /// <summary>
        /// On entry this follows the same rule as DtMovto; ToConfirm overwrites it with the
        /// confirmed payment date, which GravaChequesTerceiros then stamps on each cheque.
        /// </summary>
        public DateTime dtPgto;
        /// <summary>
        /// Starts a new entry compensated, and in any mode disables the Compensado box so its state
        /// cannot be changed.
        /// </summary>
        public bool JaPago = false;
        /// <summary>
        /// "C" ticks Crédito and "D" ticks Débito; any other text leaves both unticked, which
        /// FaltaPreencher then reports.
        /// </summary>
        public string TipoTrans = "";
        public decimal Valor = 0;
        public string Historico = "";
        public string DescOrigem = "";
        /// <summary>
        /// Switches the payment-form list to the single form PARAM_FINANCEIRO sets for third-party
        /// cheques, and preselects it.
        /// </summary>
        public bool isChqterc = false;
        /// <summary>
        /// Set true only at the end of a ToConfirm whose write returned an id; the caller reads it
        /// after the dialog closes.
        /// </summary>
        public bool blnConfirmou = false;
        /// <summary>
        /// In: the account CarregaContas preselects for the form. Out: the account the confirmed
        /// entry was written to.
        /// </summary>
        public int CodConta = 0;

        /// <summary>
        /// The split of the value over chart-of-accounts lines, kept in memory until ToConfirm
        /// passes it to Lancar; its order matches the rows of lstRateios, which btnExcluirRateio
        /// relies on to remove by index.
        /// </summary>
        private List<bsLANC_CONTAS_RATEIOS> Rateios = new List<bsLANC_CONTAS_RATEIOS>();
        /// <summary>The row as stored, when the form edits one.</summary>
        private bsLANC_CONTAS Gravado;

        private System.ComponentModel.IContainer components = null;
        private TabPage tbRateios;
        private Label lblOrigem;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        /// <summary>
        /// Shows the balance as read in CarregaContas; it does not follow the entry being edited.
        /// </summary>
        private Label lblSaldo;
        private Label lblRestante;
        private kcmCombobox cmbConta;
        private kcmCombobox cmbFormaPgto;
        private kcmCombobox cmbHistorico;
        private RadioButton rbCredito;
        private RadioButton rbDebito;
        private kcmTextBox txtDtMovto;
        private kcmTextBox txtValor;
        private kcmTextBox txtNrCheque;
        private kcmTextBox txtDtPgto;
        private CheckBox cbCompensado;
        private kcmListview lstRateios;
        private Button btnIncluirRateio;
        private Button btnExcluirRateio;

        public mdfLancCtaCorrente()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Extends the base form's layout: tbGeneral, tcEdit, btnConfirmar and btnCancelar come
        /// from mdlBaseEdit, and tbRateios is added as a second page of tcEdit so that Load can
        /// remove it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbRateios = new System.Windows.Forms.TabPage();
            this.lblOrigem = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.lblRestante = new System.Windows.Forms.Label();
            this.cmbConta = new Kcms.Controls.kcmCombobox(this.components);
            this.cmbFormaPgto = new Kcms.Controls.kcmCombobox(this.components);
            this.cmbHistorico = new Kcms.Controls.kcmCombobox(this.components);
            this.rbCredito = new System.Windows.Forms.RadioButton();
            this.rbDebito = new System.Windows.Forms.RadioButton();
            this.txtDtMovto = new Kcms.Controls.kcmTextBox(this.components);
            this.txtValor = new Kcms.Controls.kcmTextBox(this.components);
            this.txtNrCheque = new Kcms.Controls.kcmTextBox(this.components);
            this.txtDtPgto = new Kcms.Controls.kcmTextBox(this.components);
            this.cbCompensado = new System.Windows.Forms.CheckBox();
            this.lstRateios = new Kcms.Controls.kcmListview();
            this.btnIncluirRateio = new System.Windows.Forms.Button();
            this.btnExcluirRateio = new System.Windows.Forms.Button();
            this.tbGeneral.SuspendLayout();
            this.tbRateios.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblOrigem);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.cmbConta);
            this.tbGeneral.Controls.Add(this.lblSaldo);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.cmbFormaPgto);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.rbCredito);
            this.tbGeneral.Controls.Add(this.rbDebito);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.txtDtMovto);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.txtValor);
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.txtNrCheque);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.cmbHistorico);
            this.tbGeneral.Controls.Add(this.cbCompensado);
            this.tbGeneral.Controls.Add(this.label8);
            this.tbGeneral.Controls.Add(this.txtDtPgto);
            this.tbGeneral.Size = new System.Drawing.Size(482, 236);
            // 
            // tbRateios
            // 
            this.tbRateios.Controls.Add(this.lstRateios);
            this.tbRateios.Controls.Add(this.btnIncluirRateio);
            this.tbRateios.Controls.Add(this.btnExcluirRateio);
            this.tbRateios.Controls.Add(this.lblRestante);
            this.tbRateios.Name = "tbRateios";
            this.tbRateios.Size = new System.Drawing.Size(482, 236);
            this.tbRateios.Text = "Rateios";
            this.tbRateios.UseVisualStyleBackColor = true;
            // 
            // tcEdit
            // 
            this.tcEdit.Controls.Add(this.tbRateios);
            this.tcEdit.Size = new System.Drawing.Size(490, 262);
            this.tcEdit.TabIndex = 0;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(294, 278);
            this.btnConfirmar.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(400, 278);
            this.btnCancelar.TabIndex = 2;
            // 
            // lblOrigem
            // 
            this.lblOrigem.AutoSize = true;
            this.lblOrigem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblOrigem.Location = new System.Drawing.Point(8, 10);
            this.lblOrigem.Name = "lblOrigem";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 39);
            this.label1.Name = "label1";
            this.label1.Text = "Conta Corrente";
            // 
            // cmbConta
            // 
            this.cmbConta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConta.Location = new System.Drawing.Point(110, 36);
            this.cmbConta.Name = "cmbConta";
            this.cmbConta.Size = new System.Drawing.Size(240, 21);
            this.cmbConta.TabIndex = 0;
            this.cmbConta.SelectedIndexChanged += new System.EventHandler(this.cmbConta_SelectedIndexChanged);
            // 
            // lblSaldo
            // 
            this.lblSaldo.AutoSize = true;
            this.lblSaldo.Location = new System.Drawing.Point(358, 39);
            this.lblSaldo.Name = "lblSaldo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 67);
            this.label2.Name = "label2";
            this.label2.Text = "Forma Pgto";
            // 
            // cmbFormaPgto
            // 
            this.cmbFormaPgto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaPgto.Location = new System.Drawing.Point(110, 64);
            this.cmbFormaPgto.Name = "cmbFormaPgto";
            this.cmbFormaPgto.Size = new System.Drawing.Size(240, 21);
            this.cmbFormaPgto.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 95);
            this.label3.Name = "label3";
            this.label3.Text = "Tipo";
            // 
            // rbCredito
            // 
            this.rbCredito.AutoSize = true;
            this.rbCredito.Location = new System.Drawing.Point(110, 93);
            this.rbCredito.Name = "rbCredito";
            this.rbCredito.TabIndex = 2;
            this.rbCredito.Text = "Crédito";
            // 
            // rbDebito
            // 
            this.rbDebito.AutoSize = true;
            this.rbDebito.Location = new System.Drawing.Point(200, 93);
            this.rbDebito.Name = "rbDebito";
            this.rbDebito.TabIndex = 3;
            this.rbDebito.Text = "Débito";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 123);
            this.label4.Name = "label4";
            this.label4.Text = "Dt. Movto";
            // 
            // txtDtMovto
            // 
            this.txtDtMovto.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Date;
            this.txtDtMovto.Location = new System.Drawing.Point(110, 120);
            this.txtDtMovto.Name = "txtDtMovto";
            this.txtDtMovto.Size = new System.Drawing.Size(80, 20);
            this.txtDtMovto.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(210, 123);
            this.label5.Name = "label5";
            this.label5.Text = "Valor";
            // 
            // txtValor
            // 
            this.txtValor.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Decimal;
            this.txtValor.Location = new System.Drawing.Point(250, 120);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(100, 20);
            this.txtValor.TabIndex = 5;
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.Leave += new System.EventHandler(this.txtValor_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 151);
            this.label6.Name = "label6";
            this.label6.Text = "Nr. Cheque";
            // 
            // txtNrCheque
            // 
            this.txtNrCheque.Location = new System.Drawing.Point(110, 148);
            this.txtNrCheque.MaxLength = 20;
            this.txtNrCheque.Name = "txtNrCheque";
            this.txtNrCheque.Size = new System.Drawing.Size(120, 20);
            this.txtNrCheque.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 179);
            this.label7.Name = "label7";
            this.label7.Text = "Histórico";
            // 
            // cmbHistorico
            // 
            this.cmbHistorico.Location = new System.Drawing.Point(110, 176);
            this.cmbHistorico.MaxLength = 200;
            this.cmbHistorico.Name = "cmbHistorico";
            this.cmbHistorico.Size = new System.Drawing.Size(360, 21);
            this.cmbHistorico.TabIndex = 7;
            // 
            // cbCompensado
            // 
            this.cbCompensado.AutoSize = true;
            this.cbCompensado.Location = new System.Drawing.Point(110, 206);
            this.cbCompensado.Name = "cbCompensado";
            this.cbCompensado.TabIndex = 8;
            this.cbCompensado.Text = "Compensado";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(210, 207);
            this.label8.Name = "label8";
            this.label8.Text = "Dt. Pgto";
            // 
            // txtDtPgto
            // 
            this.txtDtPgto.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Date;
            this.txtDtPgto.Location = new System.Drawing.Point(270, 204);
            this.txtDtPgto.Name = "txtDtPgto";
            this.txtDtPgto.Size = new System.Drawing.Size(80, 20);
            this.txtDtPgto.TabIndex = 9;
            // 
            // lstRateios
            // 
            this.lstRateios.HideSelection = false;
            this.lstRateios.Location = new System.Drawing.Point(6, 6);
            this.lstRateios.MultiSelect = false;
            this.lstRateios.Name = "lstRateios";
            this.lstRateios.Size = new System.Drawing.Size(470, 186);
            this.lstRateios.TabIndex = 0;
            this.lstRateios.AddColumn("Plano Contas", 340);
            this.lstRateios.AddColumn("Valor", 110, System.Windows.Forms.HorizontalAlignment.Right);
            // 
            // btnIncluirRateio
            // 
            this.btnIncluirRateio.Location = new System.Drawing.Point(6, 200);
            this.btnIncluirRateio.Name = "btnIncluirRateio";
            this.btnIncluirRateio.Size = new System.Drawing.Size(90, 26);
            this.btnIncluirRateio.TabIndex = 1;
            this.btnIncluirRateio.Text = "Incluir";
            this.btnIncluirRateio.Click += new System.EventHandler(this.btnIncluirRateio_Click);
            // 
            // btnExcluirRateio
            // 
            this.btnExcluirRateio.Location = new System.Drawing.Point(102, 200);
            this.btnExcluirRateio.Name = "btnExcluirRateio";
            this.btnExcluirRateio.Size = new System.Drawing.Size(90, 26);
            this.btnExcluirRateio.TabIndex = 2;
            this.btnExcluirRateio.Text = "Excluir";
            this.btnExcluirRateio.Click += new System.EventHandler(this.btnExcluirRateio_Click);
            // 
            // lblRestante
            // 
            this.lblRestante.AutoSize = true;
            this.lblRestante.Location = new System.Drawing.Point(300, 206);
            this.lblRestante.Name = "lblRestante";
            // 
            // mdfLancCtaCorrente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(506, 316);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mdfLancCtaCorrente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lançamento em Conta Corrente";
            this.Load += new System.EventHandler(this.mdfLancCtaCorrente_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tbRateios.ResumeLayout(false);
            this.tbRateios.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A new entry starts from what the caller passed (today where it passed no date); an edit
        /// loads the stored row. A settlement fixes the value and the type (the titles were settled
        /// for them) and has no rateios of its own (the titles carry theirs); an entry already paid
        /// stays compensated.
        /// </summary>
        private void mdfLancCtaCorrente_Load(object sender, EventArgs e)
        {
            // The lists are filled first because CarregaLancamento and CarregaContas select items
            // in them.
            CarregaContas();
            CarregaFormasPgto();
            CarregaHistoricos();

            // StatusForm comes from mdlBaseEdit; Update means ID holds the key of an existing row.
            if (StatusForm == enmStatusForm.Update)
                CarregaLancamento();
            else
            {
                // The default dates come from the server clock, not the workstation's.
                DateTime hoje = Global.Dados.db.DateTimeServer();
                txtDtMovto.AsDateTime = DtMovto == DateTime.MinValue ? hoje : DtMovto;
                txtDtPgto.AsDateTime = dtPgto == DateTime.MinValue ? hoje : dtPgto;
                // With TipoTrans empty, both radio buttons stay off and the user must choose one.
                rbCredito.Checked = TipoTrans == "C";
                rbDebito.Checked = TipoTrans == "D";
                txtValor.AsDecimal = Valor;
                cmbHistorico.Text = Historico;
                cbCompensado.Checked = JaPago;
            }

            lblOrigem.Text = DescOrigem;
            bool baixa = QuemChamou == Proprietario.prBaixaContas;
            txtValor.ReadOnly = baixa;
            rbCredito.Enabled = !baixa;
            rbDebito.Enabled = !baixa;
            // This depends on JaPago, not on the stored row, so an edited entry loaded as
            // compensated can still be unticked.
            cbCompensado.Enabled = !JaPago;
            // Removing the page only hides it; whatever Rateios holds is still passed to Lancar.
            if (baixa)
                tcEdit.TabPages.Remove(tbRateios);
            // The remaining amount depends on txtValor, so this runs after the value is set.
            ExibeRateios();
            cmbConta.Select();
        }

        /// <summary>The active accounts, with their balance.</summary>
        private void CarregaContas()
        {
            // Only active accounts are listed, so an edited entry whose account is inactive finds
            // no item and the combo stays unselected, which FaltaPreencher then reports.
            DataSet ds = Global.Dados.db.AsDataset("SELECT CODCONTA, DESCRICAO, SALDO, IDPLANO_CTA_CONTABIL FROM CDCONTACORR WHERE INATIVO = 'N' ORDER BY DESCRICAO");
            if (ds.Tables.Count == 0)
                return;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                ContasCorrentes conta = new ContasCorrentes(ConvertValue.ToInt("CODCONTA", i, ds), ConvertValue.ToString("DESCRICAO", i, ds), ConvertValue.ToInt("IDPLANO_CTA_CONTABIL", i, ds));
                conta.Saldo = ConvertValue.ToDecimal("SALDO", i, ds);
                cmbConta.Items.Add(conta);
                // Items are added in row order, so the row index i is also the item's index;
                // selecting it raises SelectedIndexChanged, which shows the balance.
                if (conta.CodConta == CodConta)
                    cmbConta.SelectedIndex = i;
            }
        }

        /// <summary>
        /// The active payment forms that move an account; a payment with third-party cheques takes
        /// the form the financial parameters set for them.
        /// </summary>
        private void CarregaFormasPgto()
        {
            // The third-party query picks one form by the parameter's value; the other query lists
            // every active form flagged as moving an account.
            DataSet ds = Global.Dados.db.AsDataset(isChqterc
                ? "SELECT CODFORMA, DESCRICAO FROM CDFORMAPGTO WHERE CODFORMA = (SELECT COD_FORMA_PGTO_TERCEIROS FROM PARAM_FINANCEIRO)"
                : "SELECT CODFORMA, DESCRICAO FROM CDFORMAPGTO WHERE INATIVO = 'N' AND MOVI_CONTA = 'S' ORDER BY DESCRICAO");
            if (ds.Tables.Count == 0)
                return;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                cmbFormaPgto.Items.Add(new ItemCmb(ConvertValue.ToInt("CODFORMA", i, ds), ConvertValue.ToString("DESCRICAO", i, ds)));
            // Only the cheque case chooses the form for the user; otherwise the user must pick
            // one.
            if (isChqterc && cmbFormaPgto.Items.Count != 0)
                cmbFormaPgto.SelectedIndex = 0;
        }

        /// <summary>The active standard histories; the text may also be typed freely.</summary>
        private void CarregaHistoricos()
        {
            DataSet ds = Global.Dados.db.AsDataset("SELECT IDHISTORICOCONTAS, HISTORICO, IDPLANO_CTA_CONTABIL FROM CDHISTORICOCONTAS WHERE INATIVO = 'N' ORDER BY HISTORICO");
            if (ds.Tables.Count == 0)
                return;
            // Items are CdHistoricoContas so that ToConfirm can link the chosen history by its Id.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                cmbHistorico.Items.Add(new CdHistoricoContas(ConvertValue.ToInt("IDHISTORICOCONTAS", i, ds), ConvertValue.ToString("HISTORICO", i, ds), ConvertValue.ToInt("IDPLANO_CTA_CONTABIL", i, ds)));
        }

        private void CarregaLancamento()
        {
            // Kept in Gravado so that ToConfirm can reverse the stored balance effect with the
            // stored account, type and value, even after the user changes them.
            Gravado = new bsLANC_CONTAS(Global.Dados.db, Global.Dados.sa);
            Gravado.Open(ID.ToInt());
            LANC_CONTAS tab = Gravado.Tab;
            for (int i = 0; i < cmbConta.Items.Count; i++)
                if (((ContasCorrentes)cmbConta.Items[i]).CodConta == tab.CODCONTA)
                    cmbConta.SelectedIndex = i;
            Global.SelectItemCmb(cmbFormaPgto, tab.CODFORMA);
            rbCredito.Checked = tab.TIPOTRANS == "C";
            rbDebito.Checked = tab.TIPOTRANS == "D";
            txtDtMovto.AsDateTime = tab.DTMOVTO;
            // An entry with no payment date shows its movement date, which ToConfirm will then
            // store as DTPGTO.
            txtDtPgto.AsDateTime = tab.DTPGTO ?? tab.DTMOVTO;
            txtValor.AsDecimal = tab.VLRTOTAL;
            txtNrCheque.Text = tab.NRCHEQUE;
            cmbHistorico.Text = tab.HISTORICO;
            cbCompensado.Checked = tab.BAIXADO;

            // The rateios are rebuilt as new objects holding only plan and value; they go back to
            // the database with the entry on confirm.
            DataSet ds = Global.Dados.db.AsDataset("SELECT IDPLANOCONTAS, VLRRATEIO FROM LANC_CONTAS_RATEIOS WHERE IDLANCCONTAS = @IDLANCCONTAS",
                                                   new Dictionary<string, object> { { "@IDLANCCONTAS", ID.ToInt() } });
            if (ds.Tables.Count == 0)
                return;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                bsLANC_CONTAS_RATEIOS rateio = new bsLANC_CONTAS_RATEIOS(Global.Dados.db, Global.Dados.sa);
                rateio.Tab.IDPLANOCONTAS = ConvertValue.ToInt("IDPLANOCONTAS", i, ds);
                rateio.Tab.VLRRATEIO = ConvertValue.ToDecimal("VLRRATEIO", i, ds);
                Rateios.Add(rateio);
            }
        }

        private void cmbConta_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbConta.SelectedIndex >= 0)
                lblSaldo.Text = "Saldo: " + ((ContasCorrentes)cmbConta.SelectedItem).Saldo.ToString("#,##0.00");
        }

        private void txtValor_Leave(object sender, EventArgs e)
        {
            // A new value changes what is left to split, so the remaining label is redrawn.
            ExibeRateios();
        }

        #region Rateios

        private decimal Restante()
        {
            // This is the value minus the sum of the rateios: a value of 100.00 with rateios of
            // 60.00 and 25.00 gives 15.00, and a value lowered below the split gives a negative
            // result.
            decimal restante = txtValor.AsDecimal;
            foreach (bsLANC_CONTAS_RATEIOS rateio in Rateios)
                restante -= rateio.Tab.VLRRATEIO;
            return restante;
        }

        private void ExibeRateios()
        {
            lstRateios.Items.Clear();
            foreach (bsLANC_CONTAS_RATEIOS rateio in Rateios)
            {
                // Each row looks up its plan description with a query of its own.
                string[] item = { ConvertValue.ToString("DESCRICAO", Global.Dados.db.AsDataset("SELECT DESCRICAO FROM PLANO_CONTAS WHERE IDPLANOCONTAS = @IDPLANOCONTAS",
                                                                                               new Dictionary<string, object> { { "@IDPLANOCONTAS", rateio.Tab.IDPLANOCONTAS } })),
                                  rateio.Tab.VLRRATEIO.ToString("#,##0.00") };
                lstRateios.AddItems(item);
            }
            lblRestante.Text = "Restante: " + Restante().ToString("#,##0.00");
        }

        /// <summary>A new rateio takes, and is capped at, the value not yet split.</summary>
        private void btnIncluirRateio_Click(object sender, EventArgs e)
        {
            using (Kcms.Solus.Financeiro.UI.DadosRateios dadosRateio = new Kcms.Solus.Financeiro.UI.DadosRateios())
            {
                // Débito splits as a payable and anything else as a receivable, so an entry with
                // no type yet is treated as a credit.
                dadosRateio.tp = rbDebito.Checked ? Kcms.Solus.Financeiro.DO.TipoTransEnum.Pagar : Kcms.Solus.Financeiro.DO.TipoTransEnum.Receber;
                // Both the default and the cap are the remaining value at this moment, for example
                // 15.00 when 100.00 is already split as 60.00 and 25.00.
                dadosRateio.Tb.VLRRATEIO = Restante();
                dadosRateio.VlrMaximo = Restante();
                // Nothing is added when the dialog is cancelled.
                if (dadosRateio.Confirmed())
                {
                    bsLANC_CONTAS_RATEIOS rateio = new bsLANC_CONTAS_RATEIOS(Global.Dados.db, Global.Dados.sa);
                    rateio.Tab.IDPLANOCONTAS = dadosRateio.Tb.IDPLANOCONTAS;
                    rateio.Tab.VLRRATEIO = dadosRateio.Tb.VLRRATEIO;
                    Rateios.Add(rateio);
                    ExibeRateios();
                }
            }
        }

        private void btnExcluirRateio_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one index is selected, and it equals the position in
            // Rateios.
            if (lstRateios.SelectedIndices.Count == 0)
            {
                Msg.Warning("Primeiro selecione um rateio para excluir");
                return;
            }
            Rateios.RemoveAt(lstRateios.SelectedIndices[0]);
            ExibeRateios();
        }

        #endregion

        /// <summary>
        /// Gathers every missing item into one warning but focuses only the first, in field order;
        /// it returns true when anything is missing, so ToConfirm stops.
        /// </summary>
        private bool FaltaPreencher()
        {
            string falta = "";
            if (cmbConta.SelectedIndex < 0)
            {
                if (falta == "") cmbConta.Select();
                falta += " - A conta corrente \n";
            }
            if (cmbFormaPgto.SelectedIndex < 0)
            {
                if (falta == "") cmbFormaPgto.Select();
                falta += " - A forma de pagamento \n";
            }
            if (!rbCredito.Checked && !rbDebito.Checked)
            {
                if (falta == "") rbCredito.Select();
                falta += " - O tipo (crédito ou débito) \n";
            }
            if (txtDtMovto.AsDateTime == DateTime.MinValue)
            {
                if (falta == "") txtDtMovto.Select();
                falta += " - A data do movimento \n";
            }
            // Zero and negative values are both refused; the sign comes from the type, not from
            // the value.
            if (txtValor.AsDecimal <= 0)
            {
                if (falta == "") txtValor.Select();
                falta += " - O valor \n";
            }
            if (txtDtPgto.AsDateTime == DateTime.MinValue)
            {
                if (falta == "") txtDtPgto.Select();
                falta += " - A data de pagamento \n";
            }
            // Rateios, when given, split the whole value.
            if (Rateios.Count != 0 && Restante() != 0)
            {
                if (falta == "") tcEdit.SelectedTab = tbRateios;
                falta += " - A soma dos rateios não está igual ao valor \n";
            }
            if (falta != "")
                Msg.Warning("Falta preencher : \n" + falta);
            return falta != "";
        }

        /// <summary>
        /// Writes the entry and its rateios (BsLancCtaCorrente.Lancar) and its standard history;
        /// a compensated entry moves its account's balance. An edited entry that was stored
        /// compensated first takes its old value back out of its old account, so it is never
        /// counted twice.
        /// </summary>
        public override void ToConfirm()
        {
            // On a validation failure the form stays open and nothing is written.
            if (FaltaPreencher())
                return;

            LANC_CONTAS lanc = new LANC_CONTAS();
            lanc.CODCONTA = ((ContasCorrentes)cmbConta.SelectedItem).CodConta;
            lanc.CODFORMA = ((ItemCmb)cmbFormaPgto.SelectedItem).Codigo;
            lanc.DTMOVTO = txtDtMovto.AsDateTime;
            // Every entry stores the date it is due to clear on, by which FNC.valoresContaCorrente
            // counts the debits still to compensate.
            lanc.DTPGTO = txtDtPgto.AsDateTime;
            // Any state but Débito stores C; FaltaPreencher has already made sure one of the two
            // is ticked.
            lanc.TIPOTRANS = rbDebito.Checked ? "D" : "C";
            lanc.NRCHEQUE = txtNrCheque.Text;
            lanc.BAIXADO = cbCompensado.Checked;
            lanc.HISTORICO = cmbHistorico.Text;
            lanc.VLRTOTAL = txtValor.AsDecimal;
            // New and edited entries are both written as not reversed.
            lanc.ESTORNOS = "N";

            // The stored effect is reversed first. A stored debit of 50.00 on a balance of 200.00
            // gives vlrMovto -50.00 and a new balance of 250.00, and a stored credit of 50.00
            // gives 150.00. It uses the stored account, so moving the entry to another account
            // restores the old account's balance.
            if (StatusForm == enmStatusForm.Update && Gravado.Tab.BAIXADO)
            {
                decimal saldoAnterior = ConvertValue.ToDecimal("SALDO", Global.Dados.db.AsDataset("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = @CODCONTA",
                                                                                                  new Dictionary<string, object> { { "@CODCONTA", Gravado.Tab.CODCONTA } }));
                decimal vlrMovto = Gravado.Tab.TIPOTRANS == "D" ? Gravado.Tab.VLRTOTAL * -1 : Gravado.Tab.VLRTOTAL;
                if (!AtualizaSaldo(Gravado.Tab.CODCONTA, saldoAnterior - vlrMovto))
                {
                    Msg.Error("Ocorreu um erro enquanto o sistema tentava gravar no banco");
                    return;
                }
                // Marks the in-memory copy as no longer counted, so a second ToConfirm after a
                // later failure does not reverse it again.
                Gravado.Tab.BAIXADO = false;
            }

            // An edit passes its existing key and a new entry passes 0; if the id is still 0 after
            // Lancar, the write is treated as failed.
            int id = StatusForm == enmStatusForm.Update ? ID.ToInt() : 0;
            decimal saldoAtualizado;
            // saldoAtualizado is the balance Lancar reports back; it is stored below only when the
            // entry is compensated.
            new BsLancCtaCorrente().Lancar(0, lanc, Rateios, ref id, out saldoAtualizado);
            if (id == 0)
            {
                Msg.Error("Ocorreu um erro enquanto o sistema tentava gravar no banco");
                return;
            }

            // The history is linked only when the text still equals the chosen item's text; free
            // text stores 0.
            CdHistoricoContas historico = cmbHistorico.SelectedItem as CdHistoricoContas;
            // Global.Dados.sa is shared with other writes, so it is cleared and pointed at its
            // table before each update.
            Global.Dados.sa.Clear();
            Global.Dados.sa.Table = "LANC_CONTAS";
            Global.Dados.sa.AddField("IDLANCCONTAS", id);
            Global.Dados.sa.AddField("IDHISTORICOCONTAS", historico != null && historico.Descricao == cmbHistorico.Text ? historico.Id : 0);
            Global.Dados.sa.Update(" WHERE IDLANCCONTAS = @IDLANCCONTAS");

            // A failure here only warns; the entry stays written and the dialog still confirms.
            if (lanc.BAIXADO && !AtualizaSaldo(lanc.CODCONTA, saldoAtualizado))
                Msg.Error("Ocorreu um erro enquanto o sistema tentava gravar no banco");

            // The id, account and payment date are published before base.ToConfirm, so the caller
            // and GravaChequesTerceiros can read them.
            ID.CentralObject = id;
            CodConta = lanc.CODCONTA;
            dtPgto = txtDtPgto.AsDateTime;
            blnConfirmou = true;
            base.ToConfirm();
        }

        /// <summary>Sets the account's balance to the given value, stamping the change.</summary>
        internal static bool AtualizaSaldo(int IdConta, decimal Saldo)
        {
            // A single server reading stamps both the date field and the time field.
            DateTime agora = Global.Dados.db.DateTimeServer();
            Global.Dados.sa.Clear();
            Global.Dados.sa.Table = "CDCONTACORR";
            Global.Dados.sa.AddField("CODCONTA", IdConta);
            Global.Dados.sa.AddField("DTALTER", enmTypeDateField.Date, agora);
            Global.Dados.sa.AddField("HRALTER", enmTypeDateField.Time, agora);
            Global.Dados.sa.AddField("SALDO", Saldo);
            // Returns the result of the update; both calls in ToConfirm test it.
            return Global.Dados.sa.Update(" WHERE CODCONTA = @CODCONTA");
        }

        /// <summary>
        /// Each third-party cheque handed over in this payment is settled in full (STATUS BT) at
        /// its value on the payment date and linked to the entry written (IDLANCCONTAS).
        /// </summary>
        public void GravaChequesTerceiros(List<SelecionadosTerceiros> Cheques)
        {
            // One server time stamps every cheque in the list.
            DateTime agora = Global.Dados.db.DateTimeServer();
            foreach (SelecionadosTerceiros cheque in Cheques)
            {
                Global.Dados.sa.Clear();
                Global.Dados.sa.Table = "LANC_FIN";
                Global.Dados.sa.AddField("IDLANCFIN", cheque.idlancfin);
                Global.Dados.sa.AddField("STATUS", "BT");
                // dtPgto is the payment date ToConfirm confirmed, or the caller's value if
                // ToConfirm did not run.
                Global.Dados.sa.AddField("DTPGTO", enmTypeDateField.Date, dtPgto);
                Global.Dados.sa.AddField("VLRPAGO", cheque.vlrCheques);
                Global.Dados.sa.AddField("IDLANCCONTAS", ID.ToInt());
                Global.Dados.sa.AddField("DTALTER", enmTypeDateField.Date, agora);
                Global.Dados.sa.AddField("HRALTER", enmTypeDateField.Time, agora);
                // A failed cheque only warns, and the loop goes on with the rest.
                if (!Global.Dados.sa.Update(" WHERE IDLANCFIN = @IDLANCFIN"))
                    Msg.Error("Ocorreu um erro enquanto o sistema tentava gravar no banco");
            }
        }
    }
}

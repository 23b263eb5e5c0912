/*
 * Supports bank-account entries. ContasCorrentes and CdHistoricoContas are small value holders
 * whose ToString returns their description, so they can be shown in list controls.
 * LancamentoContaCorrente opens a grid over LANC_CONTAS and sends insert and edit requests to the
 * mdfLancCtaCorrente form, refusing edits on entries marked BAIXADO. BsLancCtaCorrente.Lancar
 * saves one entry with a running balance, then rewrites its reversal and apportionment rows under
 * the same key. AnaliseSaldo is a form that recalculates the balance of every active client in a
 * code range, one client at a time, with a progress bar.
 */
using Kcms.Database;
using Kcms.Forms;
using Kcms.Models;
using Kcms.Security;
using Kcms.Solus.Data;
using Kcms.Solus.Financeiro;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELRARIO
{
    /// <summary>
    /// Account shown in pickers. Its Saldo is not set by the constructor and starts at zero until a
    /// caller fills it.
    /// </summary>
    public class ContasCorrentes
    {
        public int CodConta;
        public int IdPlanoContaContabil;

        public string Descricao;
        public decimal Saldo = 0;

        public ContasCorrentes(int aCodConta, string aDescricao, int aIdPlanoContaContabil)
        {
            CodConta = aCodConta;
            Descricao = aDescricao;
            IdPlanoContaContabil = aIdPlanoContaContabil;
        }
        public override string ToString()
        {
            return Descricao;
        }



    }

    /// <summary>
    /// History entry that pairs its own Id with a chart-of-accounts Id. Both default to zero and
    /// are replaced by the constructor.
    /// </summary>
    public class CdHistoricoContas
    {
        public Int32 Id = 0;
        public string Descricao = "";
        public Int32 IdPlanoContabil = 0;

        public CdHistoricoContas(Int32 aId, string aDescricao, Int32 aIdPlanoContabil)
        {
            Id = aId;
            Descricao = aDescricao;
            IdPlanoContabil = aIdPlanoContabil;
        }

        public override string ToString()
        {
            return Descricao;
        }
    }



    public class LancamentoContaCorrente
    {
        /// <summary>
        /// Holds the edit form most recently opened by either handler. Each handler replaces it and
        /// disposes it when done, so after a handler returns it refers to a disposed form.
        /// </summary>
        public static mdfLancCtaCorrente S = null;

        /// <summary>
        /// Code is the key of the selected row. BAIXADO is read first, and a compensated entry only
        /// gets a warning. Otherwise the edit form is opened through Global.TelaDados with Code
        /// passed by reference.
        /// </summary>
        private static void Rg_OnUpdate(ref int Code)
        {
            if (Global.Dados.db.SQL("SELECT BAIXADO FROM LANC_CONTAS " +
                                    "WHERE IDLANCCONTAS = " + Code.ToString()).ToBool())
            {
                Kcms.Dialog.Msg.Warning("Só é permitido alterar lançamentos abertos");
            }
            else
            {
                S = new mdfLancCtaCorrente();
                Global.TelaDados(ref Code, "Primeiro selecione um lançamento para alterar", S);
                S.Dispose();
            }

        }

        /// <summary>
        /// Code is whatever Global.Run returns for the form, which the grid receives as the new
        /// row's key.
        /// </summary>
        private static void Rg_OnInsert(out int Code)
        {
            S = new mdfLancCtaCorrente();
            Code = Global.Run(S);
            S.Dispose();
        }


        /// <summary>
        /// The column names given to AddColumn match the fields selected in Rg.SQL. Both handlers
        /// are attached before Show so the grid's insert and edit actions reach them.
        /// </summary>
        public static void Lancar()
        {
            Register Rg = new Register(Global.Dados.db);
            Rg.AddColumn("Codigo", "IDLANCCONTAS", 90);
            Rg.AddColumn("Historico", "HISTORICO", 360);
            Rg.AddColumn("Compensado", "BAIXADO", 90);
            Rg.AddColumn("Dt. Movto", "DTMOVTO", 90);
            Rg.AddColumn("Trans", "TIPOTRANS", 90);
            Rg.AddColumn("Nr. Cheque", "NRCHEQUE", 90);
            Rg.AddColumn("Conta", "CODCONTA", 90);
            Rg.AddColumn("Valor", "VLRTOTAL", 90);
            Rg.AddColumn("Estornos", "ESTORNOS", 90);

            Rg.SQL = " SELECT IDLANCCONTAS, " +
                     "        HISTORICO, " +
                     "        BAIXADO, " +
                     "        DTMOVTO,  " +
                     "        TIPOTRANS, " +
                     "        NRCHEQUE, " +
                     "        CODCONTA, " +
                     "        VLRTOTAL, " +
                     "        ESTORNOS " +
                     " FROM LANC_CONTAS";

            Rg.PrimaryKey = "IDLANCCONTAS";
            Rg.Text = "Lançamento de Contas";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.Show();
        }

    }


    public class BsLancCtaCorrente
    {

        /// <summary>
        /// Realiza lançamentos na tabela LANC_CONTAS E ESTORNOS DE CONTAS CORRENTE
        /// e atualiza o campo de saldo. 
        /// Sendo que o id do lancamento jah deverah ter sido criado na LANC_FINC
        /// NAO DEFINE ID PARA CAMPOS ALEATORIOS !!
        /// </summary> 
        public void Lancar(int idLancFin, LANC_CONTAS lancContas, List<bsLANC_CONTAS_RATEIOS> resumoRateios, ref int Id, out decimal saldoAtualizado)
        {
            // Server time gives one timestamp for DTALTER, HRALTER and the balance lookup, so all
            // three agree with the database clock.
            DateTime dtHoje = Global.Dados.db.DateTimeServer();

            // Starts from the account's current balance as of dtHoje. If the entry is not BAIXADO,
            // this balance is stored unchanged in SALDO.
            saldoAtualizado = FNC.valoresContaCorrente(lancContas.CODCONTA, enmTipoInfoContaCorrente.SALDOATUAL, dtHoje);

            // The converted flag is both written to ESTORNOS and used below to decide whether a
            // reversal row is rebuilt.
            Boolean estornos = Kcms.Class.ConvertValue.ToBool(lancContas.ESTORNOS);


            //GRAVA OS VLR SOLICITA

            Global.Dados.sa.Clear();
            // sa is a shared builder, so Clear must run first to drop fields left from any earlier
            // statement.
            Global.Dados.sa.Table = "LANC_CONTAS";
            Global.Dados.sa.AddField("CODCONTA", lancContas.CODCONTA);
            Global.Dados.sa.AddField("DTMOVTO", enmTypeDateField.Date, lancContas.DTMOVTO);
            Global.Dados.sa.AddField("TIPOTRANS", lancContas.TIPOTRANS);
            Global.Dados.sa.AddField("NRCHEQUE", lancContas.NRCHEQUE);
            Global.Dados.sa.AddField("BAIXADO", lancContas.BAIXADO);
            Global.Dados.sa.AddField("HISTORICO", lancContas.HISTORICO);
            Global.Dados.sa.AddField("CODFORMA", lancContas.CODFORMA);
            Global.Dados.sa.AddField("VLRTOTAL", lancContas.VLRTOTAL);
            Global.Dados.sa.AddField("ESTORNOS", estornos);
            Global.Dados.sa.AddField("DTALTER", enmTypeDateField.Date, dtHoje);
            Global.Dados.sa.AddField("HRALTER", enmTypeDateField.Time, dtHoje);
            // DTPGTO is added only when it has a value, so an empty payment date is left out of
            // the statement.
            if (lancContas.DTPGTO.HasValue)
            {
                Global.Dados.sa.AddField("DTPGTO", enmTypeDateField.Date, Kcms.Class.ConvertValue.ToDateTime(lancContas.DTPGTO));
            }

            //LANCA SOMENTE O SALDO SE FOR UM LANCAMENTO COMPENSADO
            if (lancContas.BAIXADO)
            {
                //SE FOR DEBITO SALDO = - VALOR
                decimal vlrMovto = lancContas.TIPOTRANS == "D" ? lancContas.VLRTOTAL * -1 : lancContas.VLRTOTAL;

                //LANCA NESTA PORRA O SALDO ATUAL + O VALOR DE ACORDO COM A TRANS
                saldoAtualizado = saldoAtualizado + vlrMovto;
            }

            // Example: balance 1000 and VLRTOTAL 250. For a BAIXADO entry with TIPOTRANS "D",
            // vlrMovto is -250 and SALDO is 750. Any other TIPOTRANS counts as a credit and gives
            // 1250. An entry that is not BAIXADO stores 1000.
            Global.Dados.sa.AddField("SALDO", saldoAtualizado);

            // Id 0 means a new entry, and Insert returns the generated IDLANCCONTAS through Id. A
            // nonzero Id updates that row instead. Because Id is passed by reference, the caller
            // and the reversal and apportionment rows below all get the final key.
            if (Id == 0)
                Global.Dados.sa.Insert(out Id, "IDLANCCONTAS");
            else
                Global.Dados.sa.Update("WHERE IDLANCCONTAS = " + Id.ToString());

            if (estornos)
            {
                // Deleting first keeps at most one reversal row per entry when it is saved again.
                Global.Dados.db.ToModify("DELETE FROM LANC_CONTAS_ESTORNO WHERE IDLANCCONTAS = @IDLANCCONTAS", new Dictionary<string, object> { { "@IDLANCCONTAS", Id } });
                Global.Dados.sa.Clear();
                Global.Dados.sa.Table = "LANC_CONTAS_ESTORNO";
                Global.Dados.sa.AddField("IDLANCCONTAS", Id);
                Global.Dados.sa.AddField("IDLANCFIN", idLancFin);
                // The reversal row points at this same entry in both IDLANCCONTAS and IDESTORNO,
                // and it replaces the earlier one on every save that has ESTORNOS set.
                Global.Dados.sa.AddField("IDESTORNO", Id);
                Global.Dados.sa.AddField("DTMOVTO", enmTypeDateField.Date, lancContas.DTMOVTO);
                Global.Dados.sa.AddField("DTALTER", enmTypeDateField.Date, dtHoje);
                Global.Dados.sa.AddField("HRALTER", enmTypeDateField.Time, dtHoje);
                // The reversal row's own key column is ID. The generated value is not read back.
                Global.Dados.sa.Insert("ID");
            }

            //DELETA OS ANTIGOS E LANCA DE NOVO
            Global.Dados.db.ToModify("DELETE FROM LANC_CONTAS_RATEIOS WHERE IDLANCCONTAS = " + Id.ToString());
            // The old apportionment rows were just deleted without condition, so an empty list
            // leaves the entry with none. Each item is linked to Id before Save, which ties new
            // entries to the key that Insert just created.
            foreach (bsLANC_CONTAS_RATEIOS item in resumoRateios)
            {
                item.Tab.IDLANCCONTAS = Id;
                item.Save();
            }


        }
    }



    /// <summary>
    /// Edit form that drives a bulk client balance recalculation. F3 confirms and F4 cancels.
    /// </summary>
    public class AnaliseSaldo : mdlBaseEdit
    {
        private Label label3;
        private ProgressBar ppSaldo;
        private TextBox txtAte;
        private TextBox txtDe;
        private Label label2;
        private Label label1;
        private Label lblRazao;
        /// <summary>
        /// Never assigned, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public AnaliseSaldo()
        {
            //
            // Required for Windows Form Designer support
            //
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
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.ppSaldo = new System.Windows.Forms.ProgressBar();
            this.txtAte = new System.Windows.Forms.TextBox();
            this.txtDe = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRazao = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblRazao);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.ppSaldo);
            this.tbGeneral.Controls.Add(this.txtAte);
            this.tbGeneral.Controls.Add(this.txtDe);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(264, 161);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(272, 187);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(172, 200);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(60, 200);
            this.btnConfirmar.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(24, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(208, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Andamento do Processo";
            // 
            // ppSaldo
            // 
            this.ppSaldo.Location = new System.Drawing.Point(24, 120);
            this.ppSaldo.Name = "ppSaldo";
            this.ppSaldo.Size = new System.Drawing.Size(216, 8);
            this.ppSaldo.TabIndex = 5;
            // 
            // txtAte
            // 
            this.txtAte.Location = new System.Drawing.Point(136, 64);
            this.txtAte.MaxLength = 12;
            this.txtAte.Name = "txtAte";
            this.txtAte.Size = new System.Drawing.Size(100, 20);
            this.txtAte.TabIndex = 1;
            this.txtAte.Text = "999999";
            this.txtAte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.txtAte.Leave += new System.EventHandler(this.LeaveGenerico);
            this.txtAte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtAte.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // txtDe
            // 
            this.txtDe.Location = new System.Drawing.Point(136, 32);
            this.txtDe.MaxLength = 12;
            this.txtDe.Name = "txtDe";
            this.txtDe.Size = new System.Drawing.Size(100, 20);
            this.txtDe.TabIndex = 0;
            this.txtDe.Text = "1";
            this.txtDe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.txtDe.Leave += new System.EventHandler(this.LeaveGenerico);
            this.txtDe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtDe.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "Cód Cliente até:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "Cód Cliente de:";
            // 
            // lblRazao
            // 
            this.lblRazao.Location = new System.Drawing.Point(24, 136);
            this.lblRazao.Name = "lblRazao";
            this.lblRazao.Size = new System.Drawing.Size(216, 16);
            this.lblRazao.TabIndex = 6;
            // 
            // AnaliseSaldo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(290, 231);
            this.KeyPreview = true;
            this.Name = "AnaliseSaldo";
            this.Text = "Análise Saldo";
            this.Load += new System.EventHandler(this.AnaliseSaldo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnaliseSaldo_KeyDown);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region "Eventos Genericos"

        /// <summary>
        /// Selecting all text on entry lets a typed code replace the current one.
        /// </summary>
        protected void EnterGenerico(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }
        protected void LeaveGenerico(object sender, EventArgs e)
        { }
        /// <summary>
        /// The key is suppressed whenever FNC.SomenteNumero returns true for it.
        /// </summary>
        protected void KeyPressGenerico(object sender, KeyPressEventArgs e)
        {
            e.Handled = FNC.SomenteNumero(e.KeyChar);
        }
        /// <summary>
        /// Enter acts as Tab and moves to the next field. Setting Handled stops the default Enter
        /// handling.
        /// </summary>
        protected void KeyDownGenerico(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        #endregion

        /// <summary>
        /// Runs only after the user agrees. A failed TryParse leaves 0, so text such as "abc" in
        /// txtDe gives a lower bound of 0. The range is inclusive at both ends, which is 1 to
        /// 999999 by default, and only clients with INATIVO = 'N' are selected.
        /// </summary>
        public override void ToConfirm()
        {
            if (Kcms.Dialog.Msg.Question("A Análize de Saldo porderá levar alguns minutos .\n Tem certeza que deseja executar agora ?"))
            {
                Update();

                ppSaldo.Value = 0;
                long codDe;
                long codAte;
                long.TryParse(txtDe.Text, out codDe);
                long.TryParse(txtAte.Text, out codAte);
                System.Data.DataSet _dsClientes = new System.Data.DataSet();
                _dsClientes = Global.Dados.db.AsDataset("SELECT CODCLI FROM CDCLIENTES WHERE INATIVO = 'N' AND CODCLI >= " + codDe.ToString() + " AND CODCLI <= " + codAte.ToString(), "CODCLI");
                // With no matching clients the loop does not run, and the completion message still
                // appears.
                ppSaldo.Maximum = _dsClientes.Tables[0].Rows.Count;
                for (int i = 0; i < _dsClientes.Tables[0].Rows.Count; i++)
                {
                    // Value runs from 1 to the row count. With 3 clients the last label reads
                    // "Processando 3 de 3 clientes". DoEvents and the Update calls repaint the
                    // window before each blocking balance update.
                    ppSaldo.Value = i + 1;
                    Application.DoEvents();
                    int _CodCli = Kcms.Class.ConvertValue.ToInt(_dsClientes.Tables[0].Rows[i]["CODCLI"].ToString());
                    lblRazao.Text = "Processando " + ppSaldo.Value.ToString() + " de " + ppSaldo.Maximum.ToString() + " clientes ";
                    Update();
                    lblRazao.Update();
                    FinanceiroBL.Atualiza_Saldo_Cliente(Global.Dados.db, _CodCli);
                }
                Kcms.Dialog.Msg.Information("Operação Concluida!");
                // The form closes only after a confirmed run. If the user declines, it stays open.
                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees F3 and F4 even while a text
        /// box has focus.
        /// </summary>
        private void AnaliseSaldo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F3)
            {
                ToConfirm();
            }
            else if (e.KeyData == Keys.F4)
            {
                this.ToCancel();
            }
        }

        /// <summary>
        /// Places the cursor in the lower-bound field when the form opens.
        /// </summary>
        private void AnaliseSaldo_Load(object sender, EventArgs e)
        {
            txtDe.Select();
        }
    }
}

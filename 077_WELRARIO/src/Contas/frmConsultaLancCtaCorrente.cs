/*
 * A Windows dialog that shows one current account's entries over a date range and the account's
 * totals. On load, the period is set from the server's date. The account is chosen either by
 * typing a code, which is checked against CDCONTACORR when the field is left, or by picking it
 * from an AdvancedQuery lookup. Both ways fill txtCodConta and lblConta. Pesquisar reads those
 * controls and the two date pickers, lists the LANC_CONTAS rows, then asks
 * FNC.valoresContaCorrente for the four totals.
 */
namespace WELRARIO.Contas
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Kcms.Class;
    using Kcms.Controls;
    using Kcms.Forms;

    /// <summary>
    /// Consulta de Conta Corrente: lists the entries (LANC_CONTAS) of one account moved within a
    /// period, each with the balance stored on it when it was settled, and shows the account's
    /// settled credits and debits, the open debits of the period and its current balance.
    /// </summary>
    public class frmConsultaLancCtaCorrente : Form
    {
        private Label label1;
        /// <summary>
        /// Accepts whole numbers of up to 5 digits; btnPesquisar_Click treats an AsInt of 0 as no
        /// account chosen.
        /// </summary>
        private kcmTextBox txtCodConta;
        private Button btnConta;
        private Label lblConta;
        private Label label2;
        private DateTimePicker dtInicio;
        private DateTimePicker dtTermino;
        private Button btnPesquisar;
        private ListView lstLancamentos;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private GroupBox gbTotais;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextBox txtCreditos;
        private TextBox txtDebitos;
        /// <summary>
        /// Shows the VLRBLOQUEADO figure, which is labelled "Débitos a compensar" on screen.
        /// </summary>
        private TextBox txtBloqueado;
        private TextBox txtSaldoAtual;
        private Button btnFechar;
        private System.ComponentModel.IContainer components = null;

        public frmConsultaLancCtaCorrente()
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
        /// btnFechar carries DialogResult.Cancel and is the form's CancelButton, so pressing Esc
        /// acts as a click on it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodConta = new Kcms.Controls.kcmTextBox(this.components);
            this.btnConta = new System.Windows.Forms.Button();
            this.lblConta = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.dtTermino = new System.Windows.Forms.DateTimePicker();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.lstLancamentos = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.gbTotais = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCreditos = new System.Windows.Forms.TextBox();
            this.txtDebitos = new System.Windows.Forms.TextBox();
            this.txtBloqueado = new System.Windows.Forms.TextBox();
            this.txtSaldoAtual = new System.Windows.Forms.TextBox();
            this.btnFechar = new System.Windows.Forms.Button();
            this.gbTotais.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Conta";
            // 
            // txtCodConta
            // 
            this.txtCodConta.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Integer;
            this.txtCodConta.Location = new System.Drawing.Point(12, 30);
            this.txtCodConta.MaxLength = 5;
            this.txtCodConta.Name = "txtCodConta";
            this.txtCodConta.Size = new System.Drawing.Size(45, 20);
            this.txtCodConta.TabIndex = 1;
            this.txtCodConta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodConta.Leave += new System.EventHandler(this.txtCodConta_Leave);
            // 
            // btnConta
            // 
            this.btnConta.Image = global::WELRARIO.Properties.Resources.BUSCAPEQ;
            this.btnConta.Location = new System.Drawing.Point(60, 28);
            this.btnConta.Name = "btnConta";
            this.btnConta.Size = new System.Drawing.Size(32, 23);
            this.btnConta.TabIndex = 2;
            this.btnConta.Click += new System.EventHandler(this.btnConta_Click);
            // 
            // lblConta
            // 
            this.lblConta.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblConta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblConta.Location = new System.Drawing.Point(98, 33);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(272, 16);
            this.lblConta.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(390, 12);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "Movimento de / até";
            // 
            // dtInicio
            // 
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(390, 30);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(95, 20);
            this.dtInicio.TabIndex = 5;
            // 
            // dtTermino
            // 
            this.dtTermino.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTermino.Location = new System.Drawing.Point(491, 30);
            this.dtTermino.Name = "dtTermino";
            this.dtTermino.Size = new System.Drawing.Size(95, 20);
            this.dtTermino.TabIndex = 6;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(600, 28);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(95, 24);
            this.btnPesquisar.TabIndex = 7;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // lstLancamentos
            // 
            this.lstLancamentos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.lstLancamentos.FullRowSelect = true;
            this.lstLancamentos.GridLines = true;
            this.lstLancamentos.Location = new System.Drawing.Point(12, 62);
            this.lstLancamentos.MultiSelect = false;
            this.lstLancamentos.Name = "lstLancamentos";
            this.lstLancamentos.Size = new System.Drawing.Size(683, 300);
            this.lstLancamentos.TabIndex = 8;
            this.lstLancamentos.View = System.Windows.Forms.View.Details;
            this.columnHeader1.Text = "Código";
            this.columnHeader1.Width = 55;
            this.columnHeader2.Text = "Dt. Movto";
            this.columnHeader2.Width = 70;
            this.columnHeader3.Text = "Histórico";
            this.columnHeader3.Width = 190;
            this.columnHeader4.Text = "Forma Pgto";
            this.columnHeader4.Width = 100;
            this.columnHeader5.Text = "Trans.";
            this.columnHeader5.Width = 45;
            this.columnHeader6.Text = "Valor";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 80;
            this.columnHeader7.Text = "Compensado";
            this.columnHeader7.Width = 60;
            this.columnHeader8.Text = "Saldo";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Width = 80;
            // 
            // gbTotais
            // 
            this.gbTotais.Controls.Add(this.label3);
            this.gbTotais.Controls.Add(this.txtCreditos);
            this.gbTotais.Controls.Add(this.label4);
            this.gbTotais.Controls.Add(this.txtDebitos);
            this.gbTotais.Controls.Add(this.label5);
            this.gbTotais.Controls.Add(this.txtBloqueado);
            this.gbTotais.Controls.Add(this.label6);
            this.gbTotais.Controls.Add(this.txtSaldoAtual);
            this.gbTotais.Location = new System.Drawing.Point(12, 368);
            this.gbTotais.Name = "gbTotais";
            this.gbTotais.Size = new System.Drawing.Size(570, 64);
            this.gbTotais.TabIndex = 9;
            this.gbTotais.TabStop = false;
            this.gbTotais.Text = "Totais do período";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 18);
            this.label3.Text = "Créditos";
            this.txtCreditos.Location = new System.Drawing.Point(10, 34);
            this.txtCreditos.Name = "txtCreditos";
            this.txtCreditos.ReadOnly = true;
            this.txtCreditos.Size = new System.Drawing.Size(125, 20);
            this.txtCreditos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(150, 18);
            this.label4.Text = "Débitos";
            this.txtDebitos.Location = new System.Drawing.Point(150, 34);
            this.txtDebitos.Name = "txtDebitos";
            this.txtDebitos.ReadOnly = true;
            this.txtDebitos.Size = new System.Drawing.Size(125, 20);
            this.txtDebitos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(290, 18);
            this.label5.Text = "Débitos a compensar";
            this.txtBloqueado.Location = new System.Drawing.Point(290, 34);
            this.txtBloqueado.Name = "txtBloqueado";
            this.txtBloqueado.ReadOnly = true;
            this.txtBloqueado.Size = new System.Drawing.Size(125, 20);
            this.txtBloqueado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(430, 18);
            this.label6.Text = "Saldo atual";
            this.txtSaldoAtual.Location = new System.Drawing.Point(430, 34);
            this.txtSaldoAtual.Name = "txtSaldoAtual";
            this.txtSaldoAtual.ReadOnly = true;
            this.txtSaldoAtual.Size = new System.Drawing.Size(125, 20);
            this.txtSaldoAtual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnFechar
            // 
            this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFechar.Location = new System.Drawing.Point(600, 402);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(95, 28);
            this.btnFechar.TabIndex = 10;
            this.btnFechar.Text = "Fechar";
            // 
            // frmConsultaLancCtaCorrente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnFechar;
            this.ClientSize = new System.Drawing.Size(708, 442);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCodConta);
            this.Controls.Add(this.btnConta);
            this.Controls.Add(this.lblConta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtInicio);
            this.Controls.Add(this.dtTermino);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lstLancamentos);
            this.Controls.Add(this.gbTotais);
            this.Controls.Add(this.btnFechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConsultaLancCtaCorrente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de Conta Corrente";
            this.Load += new System.EventHandler(this.frmConsultaLancCtaCorrente_Load);
            this.gbTotais.ResumeLayout(false);
            this.gbTotais.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>The period opens on the current month of the server, up to its today.</summary>
        private void frmConsultaLancCtaCorrente_Load(object sender, EventArgs e)
        {
            // The server's clock is used, not the local one, so if the server is on the 17th of a
            // month the period runs from the 1st to the 17th of that month.
            DateTime DataHoraServidor = Global.Dados.db.DateTimeServer();
            dtInicio.Value = new DateTime(DataHoraServidor.Year, DataHoraServidor.Month, 1);
            dtTermino.Value = DataHoraServidor.Date;
            txtCodConta.Select();
        }

        /// <summary>
        /// Returns the DESCRICAO of the account with this code; txtCodConta_Leave treats an empty
        /// result as no such account.
        /// </summary>
        private String PesquisaConta(int CodConta)
        {
            return ConvertValue.ToString("DESCRICAO", Global.Dados.db.AsDataset("SELECT DESCRICAO FROM CDCONTACORR WHERE CODCONTA = @CODCONTA",
                                                                                new Dictionary<string, object> { { "@CODCONTA", CodConta } }));
        }

        private void txtCodConta_Leave(object sender, EventArgs e)
        {
            lblConta.Text = PesquisaConta(txtCodConta.AsInt);
            // A code with no matching account is cleared, so the search never runs on it.
            txtCodConta.Text = (lblConta.Text == "" ? "" : txtCodConta.Text);
        }

        private void btnConta_Click(object sender, EventArgs e)
        {
            AdvancedQuery fq = new AdvancedQuery(Global.Dados.db, this.Name, "ContaCorr");
            fq.Sql = "SELECT CODCONTA,DESCRICAO FROM CDCONTACORR";
            fq.AddColumn("Código", "CODCONTA", 60, HorizontalAlignment.Right);
            fq.AddColumn("Descricao", "DESCRICAO", 443);
            // Code and label change only when a row is confirmed; cancelling the lookup leaves
            // both as they were.
            if (fq.Confirmed())
            {
                txtCodConta.Text = fq.ID.ToString();
                lblConta.Text = PesquisaConta(fq.ID.ToInt());
            }
        }

        /// <summary>
        /// Lists the account's entries moved from the first day to the end of the last day of the
        /// period, oldest first, and fills the totals of the same period.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // A code of 0 also results after txtCodConta_Leave cleared a code with no matching
            // account.
            int CodConta = txtCodConta.AsInt;
            if (CodConta == 0)
            {
                Kcms.Dialog.Msg.Warning("Primeiro selecione a conta");
                txtCodConta.Select();
                return;
            }

            // The end bound is exclusive and is set one day past dtTermino, so entries carrying a
            // time on the last day are still listed. For example, an end date of the 17th gives a
            // bound of 00:00 on the 18th, which includes an entry at 23:59 on the 17th.
            // IDLANCCONTAS orders entries that share the same DTMOVTO.
            String Qry = " SELECT L.IDLANCCONTAS, L.DTMOVTO, L.HISTORICO, F.DESCRICAO AS FORMAPGTO," +
                         " L.TIPOTRANS, L.VLRTOTAL, L.BAIXADO, L.SALDO " +
                         " FROM LANC_CONTAS L LEFT OUTER JOIN CDFORMAPGTO F ON F.CODFORMA = L.CODFORMA " +
                         " WHERE L.CODCONTA = @CODCONTA AND L.DTMOVTO >= @INICIO AND L.DTMOVTO < @TERMINO" +
                         " ORDER BY L.DTMOVTO, L.IDLANCCONTAS";

            DataSet ds = Global.Dados.db.AsDataset(Qry, new Dictionary<string, object> {
                { "@CODCONTA", CodConta }, { "@INICIO", dtInicio.Value.Date }, { "@TERMINO", dtTermino.Value.Date.AddDays(1) } });

            // BeginUpdate and EndUpdate keep the list from redrawing once per added row while it
            // is rebuilt.
            lstLancamentos.BeginUpdate();
            lstLancamentos.Items.Clear();
            // The Tables.Count check leaves the list empty when the query returns no table.
            for (int l = 0; ds.Tables.Count > 0 && l < ds.Tables[0].Rows.Count; l++)
            {
                // The values follow the order of the eight column headers; the Saldo column shows
                // the SALDO stored on each row and is not summed here.
                ListViewItem lv = new ListViewItem(new string[] {
                    ConvertValue.ToInt("IDLANCCONTAS", l, ds).ToString(),
                    ConvertValue.ToDateTime("DTMOVTO", l, ds).ToString("dd/MM/yy"),
                    ConvertValue.ToString("HISTORICO", l, ds),
                    ConvertValue.ToString("FORMAPGTO", l, ds),
                    ConvertValue.ToString("TIPOTRANS", l, ds),
                    ConvertValue.ToDecimal("VLRTOTAL", l, ds).ToString("#,##0.00"),
                    ConvertValue.ToString("BAIXADO", l, ds),
                    ConvertValue.ToDecimal("SALDO", l, ds).ToString("#,##0.00") });
                // Debits are shown in red and credits in blue.
                lv.ForeColor = ConvertValue.ToString("TIPOTRANS", l, ds) == "D" ? Color.Red : Color.Blue;
                lstLancamentos.Items.Add(lv);
            }
            lstLancamentos.EndUpdate();

            // The totals get the plain period dates, not the one-day-later bound used in the query
            // above.
            txtCreditos.Text = FNC.valoresContaCorrente(CodConta, enmTipoInfoContaCorrente.CREDITOS, dtInicio.Value.Date, dtTermino.Value.Date).ToString("#,##0.00");
            txtDebitos.Text = FNC.valoresContaCorrente(CodConta, enmTipoInfoContaCorrente.DEBITOS, dtInicio.Value.Date, dtTermino.Value.Date).ToString("#,##0.00");
            txtBloqueado.Text = FNC.valoresContaCorrente(CodConta, enmTipoInfoContaCorrente.VLRBLOQUEADO, dtInicio.Value.Date, dtTermino.Value.Date).ToString("#,##0.00");
            // Only the end date is passed for SALDOATUAL, so changing the start date does not
            // change this figure.
            txtSaldoAtual.Text = FNC.valoresContaCorrente(CodConta, enmTipoInfoContaCorrente.SALDOATUAL, dtTermino.Value.Date).ToString("#,##0.00");
        }
    }
}

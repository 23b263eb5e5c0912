/*
 * Loads, edits and saves one cheque held in a bsCHEQUE_TERC. The form runs in this order: Load
 * creates that object and, for an update, copies its Lanc_cheques and LancamentoNovo records into
 * the fields and lists the owners. The code fields look up display names when they lose focus.
 * Each owner added goes both into Cheque.Lanc_cheque_item and into the list view, with the row's
 * Tag pointing back at the item. ToConfirm validates the fields, copies them back into the same
 * records and saves them. Cheque and TituloPago are the state shared across handlers, and Load
 * must run before adding, removing or confirming.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Kcms.Class;
using Kcms.Controls;
using Kcms.Database;
using Kcms.Dialog;
using Kcms.Forms;
using Kcms.Models;
using Kcms.Sql_Assistant;
using WELRARIO.CRUD;

namespace WELRARIO.Financeiro
{
    /// <summary>
    /// Edit form of one third-party cheque (LANC_CHEQUES): the cheque, the title to receive it
    /// stands for (LANC_FIN) and its owners (LANC_CHEQUES_ITEM), each of which may name the
    /// payable title the cheque was passed on to. Loads and saves through bsCHEQUE_TERC.
    /// </summary>
    public class frmControleCheque : mdlBaseEdit
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private kcmTextBox txtCodCli;
        private Button btnCliente;
        private Label lblCliente;
        private Label label2;
        private kcmTextBox txtCodBanco;
        private Button btnBanco;
        private Label lblBanco;
        private Label label3;
        private kcmTextBox txtAgencia;
        private Label label4;
        private kcmTextBox txtConta;
        private Label label5;
        private kcmTextBox txtNrCheque;
        private Label label6;
        private kcmTextBox txtDtEmissao;
        private Label label7;
        private kcmTextBox txtDtVenc;
        private Label label8;
        private kcmTextBox txtValor;
        private GroupBox gbItens;
        private Label label9;
        private kcmTextBox txtProprietario;
        private Label label10;
        private kcmTextBox txtCpfCnpj;
        private Button btnTitulo;
        private Label lblTitulo;
        private Button btnAdicionar;
        private Button btnRemover;
        private ListView lstItens;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;

        /// <summary>
        /// Created in Load; every handler that touches the owner list or saves relies on it being
        /// set.
        /// </summary>
        private bsCHEQUE_TERC Cheque;

        /// <summary>The payable title chosen for the next owner added; null when none is chosen.</summary>
        private LANC_FIN TituloPago;

        public frmControleCheque()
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodCli = new Kcms.Controls.kcmTextBox(this.components);
            this.btnCliente = new System.Windows.Forms.Button();
            this.lblCliente = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodBanco = new Kcms.Controls.kcmTextBox(this.components);
            this.btnBanco = new System.Windows.Forms.Button();
            this.lblBanco = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAgencia = new Kcms.Controls.kcmTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtConta = new Kcms.Controls.kcmTextBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txtNrCheque = new Kcms.Controls.kcmTextBox(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.txtDtEmissao = new Kcms.Controls.kcmTextBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txtDtVenc = new Kcms.Controls.kcmTextBox(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.txtValor = new Kcms.Controls.kcmTextBox(this.components);
            this.gbItens = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtProprietario = new Kcms.Controls.kcmTextBox(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.txtCpfCnpj = new Kcms.Controls.kcmTextBox(this.components);
            this.btnTitulo = new System.Windows.Forms.Button();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.lstItens = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbItens.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Text = "Cliente";
            // 
            // txtCodCli
            // 
            this.txtCodCli.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Integer;
            this.txtCodCli.Location = new System.Drawing.Point(8, 24);
            this.txtCodCli.Name = "txtCodCli";
            this.txtCodCli.Size = new System.Drawing.Size(60, 20);
            this.txtCodCli.TabIndex = 0;
            this.txtCodCli.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCli.Leave += new System.EventHandler(this.txtCodCli_Leave);
            // 
            // btnCliente
            // 
            this.btnCliente.Image = global::WELRARIO.Properties.Resources.BUSCAPEQ;
            this.btnCliente.Location = new System.Drawing.Point(72, 22);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new System.Drawing.Size(32, 23);
            this.btnCliente.TabIndex = 1;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // lblCliente
            // 
            this.lblCliente.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCliente.Location = new System.Drawing.Point(110, 26);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(300, 16);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Banco";
            // 
            // txtCodBanco
            // 
            this.txtCodBanco.Location = new System.Drawing.Point(8, 66);
            this.txtCodBanco.MaxLength = 3;
            this.txtCodBanco.Name = "txtCodBanco";
            this.txtCodBanco.Size = new System.Drawing.Size(60, 20);
            this.txtCodBanco.TabIndex = 2;
            this.txtCodBanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodBanco.Leave += new System.EventHandler(this.txtCodBanco_Leave);
            // 
            // btnBanco
            // 
            this.btnBanco.Image = global::WELRARIO.Properties.Resources.BUSCAPEQ;
            this.btnBanco.Location = new System.Drawing.Point(72, 64);
            this.btnBanco.Name = "btnBanco";
            this.btnBanco.Size = new System.Drawing.Size(32, 23);
            this.btnBanco.TabIndex = 3;
            this.btnBanco.Click += new System.EventHandler(this.btnBanco_Click);
            // 
            // lblBanco
            // 
            this.lblBanco.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBanco.Location = new System.Drawing.Point(110, 68);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(300, 16);
            // 
            // label3 / txtAgencia
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 92);
            this.label3.Name = "label3";
            this.label3.Text = "Agência";
            this.txtAgencia.Location = new System.Drawing.Point(8, 108);
            this.txtAgencia.MaxLength = 10;
            this.txtAgencia.Name = "txtAgencia";
            this.txtAgencia.Size = new System.Drawing.Size(80, 20);
            this.txtAgencia.TabIndex = 4;
            // 
            // label4 / txtConta
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(96, 92);
            this.label4.Name = "label4";
            this.label4.Text = "Conta";
            this.txtConta.Location = new System.Drawing.Point(96, 108);
            this.txtConta.MaxLength = 20;
            this.txtConta.Name = "txtConta";
            this.txtConta.Size = new System.Drawing.Size(130, 20);
            this.txtConta.TabIndex = 5;
            // 
            // label5 / txtNrCheque
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(234, 92);
            this.label5.Name = "label5";
            this.label5.Text = "Nr. cheque";
            this.txtNrCheque.Location = new System.Drawing.Point(234, 108);
            this.txtNrCheque.MaxLength = 20;
            this.txtNrCheque.Name = "txtNrCheque";
            this.txtNrCheque.Size = new System.Drawing.Size(130, 20);
            this.txtNrCheque.TabIndex = 6;
            // 
            // label6 / txtDtEmissao
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 134);
            this.label6.Name = "label6";
            this.label6.Text = "Emissão";
            this.txtDtEmissao.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Date;
            this.txtDtEmissao.Location = new System.Drawing.Point(8, 150);
            this.txtDtEmissao.Name = "txtDtEmissao";
            this.txtDtEmissao.Size = new System.Drawing.Size(80, 20);
            this.txtDtEmissao.TabIndex = 7;
            // 
            // label7 / txtDtVenc
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(96, 134);
            this.label7.Name = "label7";
            this.label7.Text = "Bom para";
            this.txtDtVenc.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Date;
            this.txtDtVenc.Location = new System.Drawing.Point(96, 150);
            this.txtDtVenc.Name = "txtDtVenc";
            this.txtDtVenc.Size = new System.Drawing.Size(80, 20);
            this.txtDtVenc.TabIndex = 8;
            // 
            // label8 / txtValor
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(184, 134);
            this.label8.Name = "label8";
            this.label8.Text = "Valor";
            this.txtValor.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Decimal;
            this.txtValor.Location = new System.Drawing.Point(184, 150);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(100, 20);
            this.txtValor.TabIndex = 9;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbItens
            // 
            this.gbItens.Controls.Add(this.label9);
            this.gbItens.Controls.Add(this.txtProprietario);
            this.gbItens.Controls.Add(this.label10);
            this.gbItens.Controls.Add(this.txtCpfCnpj);
            this.gbItens.Controls.Add(this.btnTitulo);
            this.gbItens.Controls.Add(this.lblTitulo);
            this.gbItens.Controls.Add(this.btnAdicionar);
            this.gbItens.Controls.Add(this.btnRemover);
            this.gbItens.Controls.Add(this.lstItens);
            this.gbItens.Location = new System.Drawing.Point(8, 178);
            this.gbItens.Name = "gbItens";
            this.gbItens.Size = new System.Drawing.Size(600, 220);
            this.gbItens.TabIndex = 10;
            this.gbItens.TabStop = false;
            this.gbItens.Text = "Proprietários e títulos pagos com o cheque";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 18);
            this.label9.Name = "label9";
            this.label9.Text = "Proprietário";
            this.txtProprietario.Location = new System.Drawing.Point(8, 34);
            this.txtProprietario.MaxLength = 100;
            this.txtProprietario.Name = "txtProprietario";
            this.txtProprietario.Size = new System.Drawing.Size(250, 20);
            this.txtProprietario.TabIndex = 0;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(264, 18);
            this.label10.Name = "label10";
            this.label10.Text = "CPF/CNPJ";
            this.txtCpfCnpj.Location = new System.Drawing.Point(264, 34);
            this.txtCpfCnpj.MaxLength = 20;
            this.txtCpfCnpj.Name = "txtCpfCnpj";
            this.txtCpfCnpj.Size = new System.Drawing.Size(130, 20);
            this.txtCpfCnpj.TabIndex = 1;
            this.btnTitulo.Location = new System.Drawing.Point(8, 60);
            this.btnTitulo.Name = "btnTitulo";
            this.btnTitulo.Size = new System.Drawing.Size(95, 24);
            this.btnTitulo.TabIndex = 2;
            this.btnTitulo.Text = "Título pago...";
            this.btnTitulo.Click += new System.EventHandler(this.btnTitulo_Click);
            this.lblTitulo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTitulo.Location = new System.Drawing.Point(110, 64);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(284, 16);
            this.btnAdicionar.Location = new System.Drawing.Point(400, 32);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(90, 24);
            this.btnAdicionar.TabIndex = 3;
            this.btnAdicionar.Text = "&Adicionar";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            this.btnRemover.Location = new System.Drawing.Point(496, 32);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(90, 24);
            this.btnRemover.TabIndex = 4;
            this.btnRemover.Text = "&Remover";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            this.lstItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lstItens.FullRowSelect = true;
            this.lstItens.GridLines = true;
            this.lstItens.HideSelection = false;
            this.lstItens.Location = new System.Drawing.Point(8, 90);
            this.lstItens.MultiSelect = false;
            this.lstItens.Name = "lstItens";
            this.lstItens.Size = new System.Drawing.Size(584, 122);
            this.lstItens.TabIndex = 5;
            this.lstItens.View = System.Windows.Forms.View.Details;
            this.columnHeader1.Text = "Proprietário";
            this.columnHeader1.Width = 160;
            this.columnHeader2.Text = "CPF/CNPJ";
            this.columnHeader2.Width = 100;
            this.columnHeader3.Text = "Título";
            this.columnHeader3.Width = 70;
            this.columnHeader4.Text = "Fornecedor";
            this.columnHeader4.Width = 110;
            this.columnHeader5.Text = "Vencimento";
            this.columnHeader5.Width = 70;
            this.columnHeader6.Text = "Valor";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 70;
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtCodCli);
            this.tbGeneral.Controls.Add(this.btnCliente);
            this.tbGeneral.Controls.Add(this.lblCliente);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.txtCodBanco);
            this.tbGeneral.Controls.Add(this.btnBanco);
            this.tbGeneral.Controls.Add(this.lblBanco);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.txtAgencia);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.txtConta);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.txtNrCheque);
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.txtDtEmissao);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.txtDtVenc);
            this.tbGeneral.Controls.Add(this.label8);
            this.tbGeneral.Controls.Add(this.txtValor);
            this.tbGeneral.Controls.Add(this.gbItens);
            this.tbGeneral.Size = new System.Drawing.Size(616, 404);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(624, 430);
            this.tcEdit.TabIndex = 0;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(430, 446);
            this.btnConfirmar.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(537, 446);
            this.btnCancelar.TabIndex = 2;
            // 
            // frmControleCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(640, 482);
            this.Name = "frmControleCheque";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cheque de terceiros";
            this.Load += new System.EventHandler(this.frmControleCheque_Load);
            this.gbItens.ResumeLayout(false);
            this.gbItens.PerformLayout();
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// An update loads the cheque, its title and its owners; an insert starts with today's
        /// date as both emission and due date.
        /// </summary>
        private void frmControleCheque_Load(object sender, EventArgs e)
        {
            Cheque = new bsCHEQUE_TERC(Global.Dados.db);
            if (StatusForm == enmStatusForm.Update)
            {
                // Opens the stored cheque first, so the records read below hold saved values.
                Cheque.Open(ID.ToInt());
                txtCodCli.AsInt = Cheque.LancamentoNovo.CODCLIENTE;
                // Calls the Leave handler directly to fill lblCliente. If the stored client code
                // has no CDCLIENTES row, that handler clears the code box.
                txtCodCli_Leave(sender, e);
                txtCodBanco.Text = Cheque.Lanc_cheques.CODBANCO;
                txtCodBanco_Leave(sender, e);
                txtAgencia.Text = Cheque.Lanc_cheques.AGENCIA;
                txtConta.Text = Cheque.Lanc_cheques.CTACORRENTE;
                txtNrCheque.Text = Cheque.Lanc_cheques.NRCHEQUE;
                txtDtEmissao.AsDateTime = Cheque.LancamentoNovo.DTEMISSAO;
                txtDtVenc.AsDateTime = Cheque.LancamentoNovo.DTVENC;
                // Formats with the current culture. For example, 1234.5 becomes 1.234,50 under a
                // comma-decimal culture, matching the field's default text 0,00.
                txtValor.Text = Cheque.LancamentoNovo.VLRTITULO.ToString("#,##0.00");
                // An owner row with no owner is the empty item the left join gives for a cheque
                // with no items: it is not listed.
                Cheque.Lanc_cheque_item.RemoveAll(item => item.idlanc_cheques_item == 0);
                foreach (LANC_CHEQUES_ITEM item in Cheque.Lanc_cheque_item)
                    MostraItem(item);
            }
            else
            {
                // Uses the database server's clock, not the workstation's, for the default dates.
                DateTime Hoje = Global.Dados.db.DateTimeServer();
                txtDtEmissao.AsDateTime = Hoje;
                txtDtVenc.AsDateTime = Hoje;
            }
            txtCodCli.Select();
        }

        private void MostraItem(LANC_CHEQUES_ITEM item)
        {
            // A row shows title columns only when its LANC_FIN carries a nonzero IDLANCFIN. Owners
            // added without a chosen title get a fresh LANC_FIN, and this check treats that as
            // unpaid when its id is 0.
            bool Pago = item.lanc_fin != null && item.lanc_fin.IDLANCFIN != 0;
            ListViewItem lv = new ListViewItem(new string[] {
                item.proprietario,
                item.cpf_cnpj,
                Pago ? item.lanc_fin.NRTITULO : "",
                Pago ? item.lanc_fin.NOMEFORNECEDOR : "",
                Pago ? item.lanc_fin.DTVENC.ToString("dd/MM/yyyy") : "",
                Pago ? item.lanc_fin.VLRTITULO.ToString("#,##0.00") : "" });
            // The Tag keeps the item object so btnRemover_Click can remove that same object from
            // Cheque.Lanc_cheque_item.
            lv.Tag = item;
            lstItens.Items.Add(lv);
        }

        private void txtCodCli_Leave(object sender, EventArgs e)
        {
            // Looks up the client's name by code through a parameterized query.
            lblCliente.Text = ConvertValue.ToString("RAZAOSOCIAL", Global.Dados.db.AsDataset("SELECT RAZAOSOCIAL FROM CDCLIENTES WHERE CODCLI = @CODCLI",
                                                                                             new Dictionary<string, object> { { "@CODCLI", txtCodCli.AsInt } }));
            // When the lookup found no name, the code box is emptied so an unknown code is not
            // kept or saved.
            txtCodCli.Text = (lblCliente.Text == "" ? "" : txtCodCli.Text);
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            AdvancedQuery fq = new AdvancedQuery(Global.Dados.db, this.Name, "Clientes");
            fq.Sql = "SELECT CODCLI,RAZAOSOCIAL FROM CDCLIENTES";
            fq.AddColumn("Código", "CODCLI", 60, HorizontalAlignment.Right);
            fq.AddColumn("Razão social", "RAZAOSOCIAL", 443);
            if (fq.Confirmed())
            {
                // Writes the chosen key into the box, then reuses the Leave handler to refresh the
                // name label.
                txtCodCli.Text = fq.ID.ToString();
                txtCodCli_Leave(sender, e);
            }
        }

        private void txtCodBanco_Leave(object sender, EventArgs e)
        {
            // Unlike the client lookup, an unknown bank code stays in the box, and only the label
            // ends up without a name.
            lblBanco.Text = ConvertValue.ToString("DESCRICAO", Global.Dados.db.AsDataset("SELECT DESCRICAO FROM CDBANCOS WHERE CODBANCO = @CODBANCO",
                                                                                         new Dictionary<string, object> { { "@CODBANCO", txtCodBanco.Text } }));
        }

        private void btnBanco_Click(object sender, EventArgs e)
        {
            AdvancedQuery fq = new AdvancedQuery(Global.Dados.db, this.Name, "Bancos");
            fq.Sql = "SELECT CODBANCO,DESCRICAO FROM CDBANCOS";
            fq.AddColumn("Código", "CODBANCO", 60, HorizontalAlignment.Right);
            fq.AddColumn("Descricao", "DESCRICAO", 443);
            if (fq.Confirmed())
            {
                txtCodBanco.Text = fq.ID.ToString();
                txtCodBanco_Leave(sender, e);
            }
        }

        /// <summary>Picks an open payable title for the next owner added.</summary>
        private void btnTitulo_Click(object sender, EventArgs e)
        {
            AdvancedQuery fq = new AdvancedQuery(Global.Dados.db, this.Name, "TitulosPagar");
            // Lists only rows with TIPOTRANS 'D' and STATUS 'AB'. The left join keeps titles whose
            // supplier is missing, showing them with no name.
            fq.Sql = "SELECT F.IDLANCFIN, F.NRTITULO, FO.RAZAOSOCIAL, F.DTVENC, F.VLRTITULO, F.CODFORN " +
                     " FROM LANC_FIN F LEFT OUTER JOIN CDFORNECEDOR FO ON FO.CODFORN = F.CODFORN " +
                     " WHERE F.TIPOTRANS = 'D' AND F.STATUS = 'AB'";
            fq.AddColumn("Código", "IDLANCFIN", 60, HorizontalAlignment.Right);
            fq.AddColumn("Título", "NRTITULO", 90);
            fq.AddColumn("Fornecedor", "RAZAOSOCIAL", 220);
            fq.AddColumn("Vencimento", "DTVENC", 80, HorizontalAlignment.Left, "dd/MM/yyyy");
            fq.AddColumn("Valor", "VLRTITULO", 80, HorizontalAlignment.Right, "#,##0.00");
            if (fq.Confirmed())
            {
                // Builds the title from the chosen row's columns instead of reloading it, so only
                // the fields set here carry values.
                TituloPago = new LANC_FIN();
                TituloPago.IDLANCFIN = fq.ID.ToInt();
                TituloPago.NRTITULO = fq.RetornaCampo("NRTITULO");
                TituloPago.CODFORNECEDOR = ConvertValue.ToInt(fq.RetornaCampo("CODFORN"));
                TituloPago.NOMEFORNECEDOR = fq.RetornaCampo("RAZAOSOCIAL");
                TituloPago.DTVENC = ConvertValue.ToDateTime(fq.RetornaCampo("DTVENC"));
                TituloPago.VLRTITULO = ConvertValue.ToDecimal(fq.RetornaCampo("VLRTITULO"));
                lblTitulo.Text = TituloPago.NRTITULO + " - " + TituloPago.NOMEFORNECEDOR;
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Only the owner's name is required; CPF/CNPJ and the paid title may be left empty.
            if (txtProprietario.Text.Trim() == "")
            {
                Msg.Warning("Falta preencher : \n - O proprietário do cheque");
                txtProprietario.Select();
                return;
            }
            LANC_CHEQUES_ITEM item = new LANC_CHEQUES_ITEM();
            item.proprietario = txtProprietario.Text.Trim();
            item.cpf_cnpj = txtCpfCnpj.Text.Trim();
            // Falls back to an empty LANC_FIN so later reads of lanc_fin never meet null for items
            // added here, and IDLANCFIN_PAGO takes that object's id.
            item.lanc_fin = TituloPago ?? new LANC_FIN();
            item.IDLANCFIN_PAGO = item.lanc_fin.IDLANCFIN;
            Cheque.Lanc_cheque_item.Add(item);
            MostraItem(item);

            // Clears the chosen title so the next owner does not silently reuse it.
            TituloPago = null;
            lblTitulo.Text = "";
            txtProprietario.Text = "";
            txtCpfCnpj.Text = "";
            txtProprietario.Select();
        }

        /// <summary>An owner whose title was already paid with this cheque stays.</summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (lstItens.SelectedItems.Count == 0)
                return;
            LANC_CHEQUES_ITEM item = (LANC_CHEQUES_ITEM)lstItens.SelectedItems[0].Tag;
            // Items whose lanc_fin is null skip this check and can always be removed.
            if (item.lanc_fin != null && !item.lanc_fin.PERMITEREMOVER)
            {
                Msg.Warning("Este título já foi pago com o cheque e não pode ser removido");
                return;
            }
            Cheque.Lanc_cheque_item.Remove(item);
            // Removes the list row after the model item, so the view and Cheque.Lanc_cheque_item
            // stay in step.
            lstItens.Items.Remove(lstItens.SelectedItems[0]);
        }

        /// <summary>
        /// Saves the cheque through bsCHEQUE_TERC (an insert posts its title to receive first)
        /// and closes as confirmed with the cheque's key; without a number or a value, or when
        /// the save fails, the form stays open.
        /// </summary>
        public override void ToConfirm()
        {
            // Gathers every missing field into one message. For example, an empty number with
            // value 0 reports both lines at once.
            string Falta = "";
            if (txtNrCheque.Text.Trim() == "")
                Falta += " - O número do cheque \n";
            // Rejects zero and negative values alike.
            if (txtValor.AsDecimal <= 0)
                Falta += " - O valor do cheque \n";
            if (Falta != "")
            {
                Msg.Warning("Falta preencher : \n" + Falta);
                return;
            }

            // Reads one server timestamp and writes it to both DTALTER and HRALTER, so the stored
            // date and time agree.
            DateTime DataHoraServidor = Global.Dados.db.DateTimeServer();
            Cheque.Lanc_cheques.CODBANCO = txtCodBanco.Text;
            Cheque.Lanc_cheques.AGENCIA = txtAgencia.Text;
            Cheque.Lanc_cheques.CTACORRENTE = txtConta.Text;
            Cheque.Lanc_cheques.NRCHEQUE = txtNrCheque.Text.Trim();
            Cheque.Lanc_cheques.DTALTER = DataHoraServidor;
            Cheque.Lanc_cheques.HRALTER = DataHoraServidor;
            Cheque.LancamentoNovo.CODCLIENTE = txtCodCli.AsInt;
            Cheque.LancamentoNovo.DTEMISSAO = txtDtEmissao.AsDateTime;
            Cheque.LancamentoNovo.DTVENC = txtDtVenc.AsDateTime;
            Cheque.LancamentoNovo.VLRTITULO = txtValor.AsDecimal;

            // Maps the form's state to the save mode: Insert for a new cheque, Update otherwise.
            if (Cheque.Save(StatusForm == enmStatusForm.Insert ? enmCrud.Insert : enmCrud.Update))
            {
                // Publishes the saved cheque's key, which is known after an insert, before the
                // base confirm runs.
                ID.CentralObject = Cheque.Lanc_cheques.IDLANCCHEQUES;
                base.ToConfirm();
            }
            else
                Msg.Error("Ocorreu um erro enquanto o sistema tentava gravar no banco");
        }
    }
}

/*
 * A Windows Forms edit dialog for one card administrator record in CDADMINISTRADORAS, opened
 * either to insert or to edit according to StatusForm. On load it either shows a generated code or
 * reads the stored row into the controls. Seven code boxes each pair with a lookup routine that
 * opens a search dialog when the code is zero, or fetches the row by code otherwise, and fills the
 * box and its description label. On confirm the controls are checked for required values, written
 * through the shared Global.Dados.sa builder as an insert or an update, and the base confirm runs
 * only when that write succeeds.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Controls;
using Kcms.Dialog;
using Kcms.Forms;
using Kcms.Models;

#endregion

namespace WELRARIO {
    /// <summary>
    /// Each code box keeps its numeric key in the box and shows the matching description in a bold
    /// label beside it; the label is cleared whenever the box text changes and refilled only by a
    /// lookup.
    /// </summary>
    public class mdfCadAdministradoras : mdlBaseEdit {
        private Label label6;
        private Button btnTEF;
        private Label lblTEF;
        private CheckBox chkLancarBaixadoReceber;
        private Label lblCodigo;
        private Label label4;
        private Button btnFornecedor;
        private Label lblFornecedor;
        private CheckBox chkLancarBaixadoPagar;
        private CheckBox chkVerDadosCli;
        private Label label13;
        private Label label12;
        private CheckBox chkPegaVencCli;
        private Label label11;
        private Label label9;
        private Button btnFormaPGTO;
        private Label lblFormaPGTO;
        private Label label7;
        private Button btnCentroCustoReceber;
        private Label lblCentroCustoReceber;
        private Label label5;
        private Button btnPlanoContaReceber;
        private Label lblPlanoContasReceber;
        private Label label3;
        private Button btnCentroCustoPagar;
        private Label lblCentroCustoPagar;
        private Label lblClienteFornecedor;
        private Button btnPlanoContasPagar;
        private Label lblPlanoContasPagar;
        private Label label2;
        private kcmTextBox txtCodForn;
        /// <summary>
        /// Created by the designer with the components container, so it is disposed along with it;
        /// nothing else in this form reads it.
        /// </summary>
        private Kcms.Controls.AccessControl.kcmAccess_Server kcmAccess_Server1;
        private kcmTextBox txtDiasReembolso;
        private kcmTextBox txtDiasFora;
        private kcmTextBox txtTaxaADM;
        /// <summary>
        /// Holds IDTEF; the lookup fills lblTEF from CDTEF.
        /// </summary>
        private kcmTextBox txtCodTEF;
        private kcmTextBox txtCodCentroCustoReceber;
        private kcmTextBox txtCodPlanoContasReceber;
        /// <summary>
        /// Its value decides whether the EFD configuration group can be edited (see
        /// txtCodFormaPGTO_TextChanged).
        /// </summary>
        private kcmTextBox txtCodFormaPGTO;
        private kcmTextBox txtCodCentroCustoPagar;
        private kcmTextBox txtCodPlanoContasPagar;
        private CheckBox chkInativo;
        /// <summary>
        /// Saved as IMP_CONTRA_VALE.
        /// </summary>
        private CheckBox chkContraVale;
        private kcmTextBox txtNome;
        private System.ComponentModel.IContainer components = null;
        private Label labelCodigoTEF;
        /// <summary>
        /// Second tab; its only content is the EFD movement-type group.
        /// </summary>
        private TabPage tbEFDICMS;
        /// <summary>
        /// Disabled by default and enabled only while the payment-form code equals the card payment
        /// code from PARAM_GERAL.
        /// </summary>
        private GroupBox gbConfiguracao;
        private Label label8;
        /// <summary>
        /// The item order matters: the first letter of the selected text (N, D or C) is what gets
        /// stored, and CarregaDados maps those same letters back to indexes 0, 1 and 2.
        /// </summary>
        private ComboBox cmbTipoMovimentacao;
        private Label lblTipoTEF;
        private Label labelTipoTef;

        public mdfCadAdministradoras() {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container, which owns the kcm text boxes and access component,
        /// before the base dialog cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: places the controls on the two tabs and subscribes TextChanged, KeyDown
        /// and Leave on each code box, Click on each search button, and Load on the form.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdfCadAdministradoras));
            this.label6 = new System.Windows.Forms.Label();
            this.btnTEF = new System.Windows.Forms.Button();
            this.lblTEF = new System.Windows.Forms.Label();
            this.chkLancarBaixadoReceber = new System.Windows.Forms.CheckBox();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnFornecedor = new System.Windows.Forms.Button();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.chkLancarBaixadoPagar = new System.Windows.Forms.CheckBox();
            this.chkVerDadosCli = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.chkPegaVencCli = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnFormaPGTO = new System.Windows.Forms.Button();
            this.lblFormaPGTO = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnCentroCustoReceber = new System.Windows.Forms.Button();
            this.lblCentroCustoReceber = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnPlanoContaReceber = new System.Windows.Forms.Button();
            this.lblPlanoContasReceber = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCentroCustoPagar = new System.Windows.Forms.Button();
            this.lblCentroCustoPagar = new System.Windows.Forms.Label();
            this.lblClienteFornecedor = new System.Windows.Forms.Label();
            this.btnPlanoContasPagar = new System.Windows.Forms.Button();
            this.lblPlanoContasPagar = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelCodigoTEF = new System.Windows.Forms.Label();
            this.kcmAccess_Server1 = new Kcms.Controls.AccessControl.kcmAccess_Server(this.components);
            this.txtCodForn = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCodPlanoContasPagar = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCodCentroCustoPagar = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCodFormaPGTO = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCodPlanoContasReceber = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCodCentroCustoReceber = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCodTEF = new Kcms.Controls.kcmTextBox(this.components);
            this.txtTaxaADM = new Kcms.Controls.kcmTextBox(this.components);
            this.txtDiasFora = new Kcms.Controls.kcmTextBox(this.components);
            this.txtDiasReembolso = new Kcms.Controls.kcmTextBox(this.components);
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.chkContraVale = new System.Windows.Forms.CheckBox();
            this.txtNome = new Kcms.Controls.kcmTextBox(this.components);
            this.tbEFDICMS = new System.Windows.Forms.TabPage();
            this.gbConfiguracao = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbTipoMovimentacao = new System.Windows.Forms.ComboBox();
            this.lblTipoTEF = new System.Windows.Forms.Label();
            this.labelTipoTef = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.tbEFDICMS.SuspendLayout();
            this.gbConfiguracao.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblTipoTEF);
            this.tbGeneral.Controls.Add(this.labelTipoTef);
            this.tbGeneral.Controls.Add(this.txtNome);
            this.tbGeneral.Controls.Add(this.chkContraVale);
            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Controls.Add(this.txtDiasReembolso);
            this.tbGeneral.Controls.Add(this.txtDiasFora);
            this.tbGeneral.Controls.Add(this.txtTaxaADM);
            this.tbGeneral.Controls.Add(this.txtCodTEF);
            this.tbGeneral.Controls.Add(this.txtCodCentroCustoReceber);
            this.tbGeneral.Controls.Add(this.txtCodPlanoContasReceber);
            this.tbGeneral.Controls.Add(this.txtCodFormaPGTO);
            this.tbGeneral.Controls.Add(this.txtCodCentroCustoPagar);
            this.tbGeneral.Controls.Add(this.txtCodPlanoContasPagar);
            this.tbGeneral.Controls.Add(this.txtCodForn);
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.btnTEF);
            this.tbGeneral.Controls.Add(this.lblTEF);
            this.tbGeneral.Controls.Add(this.chkLancarBaixadoReceber);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.btnFornecedor);
            this.tbGeneral.Controls.Add(this.lblFornecedor);
            this.tbGeneral.Controls.Add(this.chkLancarBaixadoPagar);
            this.tbGeneral.Controls.Add(this.chkVerDadosCli);
            this.tbGeneral.Controls.Add(this.label13);
            this.tbGeneral.Controls.Add(this.label12);
            this.tbGeneral.Controls.Add(this.chkPegaVencCli);
            this.tbGeneral.Controls.Add(this.label11);
            this.tbGeneral.Controls.Add(this.label9);
            this.tbGeneral.Controls.Add(this.btnFormaPGTO);
            this.tbGeneral.Controls.Add(this.lblFormaPGTO);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.btnCentroCustoReceber);
            this.tbGeneral.Controls.Add(this.lblCentroCustoReceber);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.btnPlanoContaReceber);
            this.tbGeneral.Controls.Add(this.lblPlanoContasReceber);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.btnCentroCustoPagar);
            this.tbGeneral.Controls.Add(this.lblCentroCustoPagar);
            this.tbGeneral.Controls.Add(this.lblClienteFornecedor);
            this.tbGeneral.Controls.Add(this.btnPlanoContasPagar);
            this.tbGeneral.Controls.Add(this.lblPlanoContasPagar);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.labelCodigoTEF);
            this.tbGeneral.Size = new System.Drawing.Size(632, 371);
            // 
            // tcEdit
            // 
            this.tcEdit.Controls.Add(this.tbEFDICMS);
            this.tcEdit.Location = new System.Drawing.Point(8, 8);
            this.tcEdit.Size = new System.Drawing.Size(640, 397);
            this.tcEdit.TabIndex = 0;
            this.tcEdit.Controls.SetChildIndex(this.tbEFDICMS, 0);
            this.tcEdit.Controls.SetChildIndex(this.tbGeneral, 0);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(538, 411);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(430, 411);
            this.btnConfirmar.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(320, 181);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 13);
            this.label6.TabIndex = 28;
            this.label6.Text = "TEF";
            // 
            // btnTEF
            // 
            this.btnTEF.ForeColor = System.Drawing.Color.Transparent;
            this.btnTEF.Image = ((System.Drawing.Image)(resources.GetObject("btnTEF.Image")));
            this.btnTEF.Location = new System.Drawing.Point(360, 198);
            this.btnTEF.Name = "btnTEF";
            this.btnTEF.Size = new System.Drawing.Size(32, 23);
            this.btnTEF.TabIndex = 30;
            this.btnTEF.Click += new System.EventHandler(this.btnTEF_Click);
            // 
            // lblTEF
            // 
            this.lblTEF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTEF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTEF.Location = new System.Drawing.Point(398, 207);
            this.lblTEF.Name = "lblTEF";
            this.lblTEF.Size = new System.Drawing.Size(224, 14);
            this.lblTEF.TabIndex = 31;
            // 
            // chkLancarBaixadoReceber
            // 
            this.chkLancarBaixadoReceber.Location = new System.Drawing.Point(248, 310);
            this.chkLancarBaixadoReceber.Name = "chkLancarBaixadoReceber";
            this.chkLancarBaixadoReceber.Size = new System.Drawing.Size(368, 16);
            this.chkLancarBaixadoReceber.TabIndex = 42;
            this.chkLancarBaixadoReceber.Text = "Lançar no Financeiro como Baixado no Receber";
            // 
            // lblCodigo
            // 
            this.lblCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.Location = new System.Drawing.Point(386, 228);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(70, 16);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "00000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Fornecedor";
            // 
            // btnFornecedor
            // 
            this.btnFornecedor.ForeColor = System.Drawing.Color.Transparent;
            this.btnFornecedor.Image = ((System.Drawing.Image)(resources.GetObject("btnFornecedor.Image")));
            this.btnFornecedor.Location = new System.Drawing.Point(48, 76);
            this.btnFornecedor.Name = "btnFornecedor";
            this.btnFornecedor.Size = new System.Drawing.Size(32, 23);
            this.btnFornecedor.TabIndex = 6;
            this.btnFornecedor.Click += new System.EventHandler(this.btnFornecedor_Click);
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFornecedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFornecedor.Location = new System.Drawing.Point(88, 85);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(536, 14);
            this.lblFornecedor.TabIndex = 7;
            // 
            // chkLancarBaixadoPagar
            // 
            this.chkLancarBaixadoPagar.Location = new System.Drawing.Point(248, 288);
            this.chkLancarBaixadoPagar.Name = "chkLancarBaixadoPagar";
            this.chkLancarBaixadoPagar.Size = new System.Drawing.Size(368, 16);
            this.chkLancarBaixadoPagar.TabIndex = 41;
            this.chkLancarBaixadoPagar.Text = "Lançar no Financeiro como Baixado no Pagar";
            // 
            // chkVerDadosCli
            // 
            this.chkVerDadosCli.Location = new System.Drawing.Point(248, 266);
            this.chkVerDadosCli.Name = "chkVerDadosCli";
            this.chkVerDadosCli.Size = new System.Drawing.Size(368, 16);
            this.chkVerDadosCli.TabIndex = 40;
            this.chkVerDadosCli.Text = "Verificar Dados do Cliente";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 309);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 13);
            this.label13.TabIndex = 36;
            this.label13.Text = "Dias de Reembolso";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 279);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 13);
            this.label12.TabIndex = 34;
            this.label12.Text = "Fora Qtde de Dias";
            // 
            // chkPegaVencCli
            // 
            this.chkPegaVencCli.Location = new System.Drawing.Point(248, 244);
            this.chkPegaVencCli.Name = "chkPegaVencCli";
            this.chkPegaVencCli.Size = new System.Drawing.Size(368, 16);
            this.chkPegaVencCli.TabIndex = 39;
            this.chkPegaVencCli.Text = "Lançar no Financeiro Baseado no Vencimento do Cliente";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 247);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(122, 13);
            this.label11.TabIndex = 32;
            this.label11.Text = "( % ) Taxa Administrativa";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 181);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(108, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Forma de Pagamento";
            // 
            // btnFormaPGTO
            // 
            this.btnFormaPGTO.ForeColor = System.Drawing.Color.Transparent;
            this.btnFormaPGTO.Image = ((System.Drawing.Image)(resources.GetObject("btnFormaPGTO.Image")));
            this.btnFormaPGTO.Location = new System.Drawing.Point(48, 198);
            this.btnFormaPGTO.Name = "btnFormaPGTO";
            this.btnFormaPGTO.Size = new System.Drawing.Size(32, 23);
            this.btnFormaPGTO.TabIndex = 18;
            this.btnFormaPGTO.Click += new System.EventHandler(this.btnFormaPGTO_Click);
            // 
            // lblFormaPGTO
            // 
            this.lblFormaPGTO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFormaPGTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormaPGTO.Location = new System.Drawing.Point(88, 207);
            this.lblFormaPGTO.Name = "lblFormaPGTO";
            this.lblFormaPGTO.Size = new System.Drawing.Size(224, 14);
            this.lblFormaPGTO.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(320, 141);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(124, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "Centro Custo ( Receber )";
            // 
            // btnCentroCustoReceber
            // 
            this.btnCentroCustoReceber.ForeColor = System.Drawing.Color.Transparent;
            this.btnCentroCustoReceber.Image = ((System.Drawing.Image)(resources.GetObject("btnCentroCustoReceber.Image")));
            this.btnCentroCustoReceber.Location = new System.Drawing.Point(360, 156);
            this.btnCentroCustoReceber.Name = "btnCentroCustoReceber";
            this.btnCentroCustoReceber.Size = new System.Drawing.Size(32, 23);
            this.btnCentroCustoReceber.TabIndex = 26;
            this.btnCentroCustoReceber.Click += new System.EventHandler(this.btnCentroCustoReceber_Click);
            // 
            // lblCentroCustoReceber
            // 
            this.lblCentroCustoReceber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCentroCustoReceber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroCustoReceber.Location = new System.Drawing.Point(400, 165);
            this.lblCentroCustoReceber.Name = "lblCentroCustoReceber";
            this.lblCentroCustoReceber.Size = new System.Drawing.Size(224, 14);
            this.lblCentroCustoReceber.TabIndex = 27;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 141);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Centro Custo ( Pagar )";
            // 
            // btnPlanoContaReceber
            // 
            this.btnPlanoContaReceber.ForeColor = System.Drawing.Color.Transparent;
            this.btnPlanoContaReceber.Image = ((System.Drawing.Image)(resources.GetObject("btnPlanoContaReceber.Image")));
            this.btnPlanoContaReceber.Location = new System.Drawing.Point(360, 116);
            this.btnPlanoContaReceber.Name = "btnPlanoContaReceber";
            this.btnPlanoContaReceber.Size = new System.Drawing.Size(32, 23);
            this.btnPlanoContaReceber.TabIndex = 22;
            this.btnPlanoContaReceber.Click += new System.EventHandler(this.btnPlanoContaReceber_Click);
            // 
            // lblPlanoContasReceber
            // 
            this.lblPlanoContasReceber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPlanoContasReceber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlanoContasReceber.Location = new System.Drawing.Point(400, 125);
            this.lblPlanoContasReceber.Name = "lblPlanoContasReceber";
            this.lblPlanoContasReceber.Size = new System.Drawing.Size(224, 14);
            this.lblPlanoContasReceber.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(320, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Plano Contas (  Receber ) ";
            // 
            // btnCentroCustoPagar
            // 
            this.btnCentroCustoPagar.ForeColor = System.Drawing.Color.Transparent;
            this.btnCentroCustoPagar.Image = ((System.Drawing.Image)(resources.GetObject("btnCentroCustoPagar.Image")));
            this.btnCentroCustoPagar.Location = new System.Drawing.Point(48, 156);
            this.btnCentroCustoPagar.Name = "btnCentroCustoPagar";
            this.btnCentroCustoPagar.Size = new System.Drawing.Size(32, 23);
            this.btnCentroCustoPagar.TabIndex = 14;
            this.btnCentroCustoPagar.Click += new System.EventHandler(this.btnCentroCustoPagar_Click);
            // 
            // lblCentroCustoPagar
            // 
            this.lblCentroCustoPagar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCentroCustoPagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroCustoPagar.Location = new System.Drawing.Point(88, 165);
            this.lblCentroCustoPagar.Name = "lblCentroCustoPagar";
            this.lblCentroCustoPagar.Size = new System.Drawing.Size(224, 14);
            this.lblCentroCustoPagar.TabIndex = 15;
            // 
            // lblClienteFornecedor
            // 
            this.lblClienteFornecedor.AutoSize = true;
            this.lblClienteFornecedor.Location = new System.Drawing.Point(8, 101);
            this.lblClienteFornecedor.Name = "lblClienteFornecedor";
            this.lblClienteFornecedor.Size = new System.Drawing.Size(116, 13);
            this.lblClienteFornecedor.TabIndex = 8;
            this.lblClienteFornecedor.Text = "Plano Contas ( Pagar ) ";
            // 
            // btnPlanoContasPagar
            // 
            this.btnPlanoContasPagar.ForeColor = System.Drawing.Color.Transparent;
            this.btnPlanoContasPagar.Image = ((System.Drawing.Image)(resources.GetObject("btnPlanoContasPagar.Image")));
            this.btnPlanoContasPagar.Location = new System.Drawing.Point(48, 116);
            this.btnPlanoContasPagar.Name = "btnPlanoContasPagar";
            this.btnPlanoContasPagar.Size = new System.Drawing.Size(32, 23);
            this.btnPlanoContasPagar.TabIndex = 10;
            this.btnPlanoContasPagar.Click += new System.EventHandler(this.btnPlanoContasPagar_Click);
            // 
            // lblPlanoContasPagar
            // 
            this.lblPlanoContasPagar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPlanoContasPagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlanoContasPagar.Location = new System.Drawing.Point(88, 125);
            this.lblPlanoContasPagar.Name = "lblPlanoContasPagar";
            this.lblPlanoContasPagar.Size = new System.Drawing.Size(224, 14);
            this.lblPlanoContasPagar.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nome";
            // 
            // labelCodigoTEF
            // 
            this.labelCodigoTEF.AutoSize = true;
            this.labelCodigoTEF.Location = new System.Drawing.Point(317, 228);
            this.labelCodigoTEF.Name = "labelCodigoTEF";
            this.labelCodigoTEF.Size = new System.Drawing.Size(63, 13);
            this.labelCodigoTEF.TabIndex = 0;
            this.labelCodigoTEF.Text = "Código TEF";
            // 
            // txtCodForn
            // 
            this.txtCodForn.AsDateTime = new System.DateTime(2016, 7, 18, 11, 59, 59, 12);
            this.txtCodForn.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodForn.AutoFormat = false;
            this.txtCodForn.AutoSelectNextControl = false;
            this.txtCodForn.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.AINT;
            this.txtCodForn.DestacaValorNegativo = false;
            this.txtCodForn.Location = new System.Drawing.Point(8, 78);
            this.txtCodForn.Name = "txtCodForn";
            this.txtCodForn.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodForn.Size = new System.Drawing.Size(38, 20);
            this.txtCodForn.TabIndex = 5;
            this.txtCodForn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodForn.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodForn.TextChanged += new System.EventHandler(this.txtCodForn_TextChanged);
            this.txtCodForn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodForn_KeyDown);
            this.txtCodForn.Leave += new System.EventHandler(this.txtCodForn_Leave);
            // 
            // txtCodPlanoContasPagar
            // 
            this.txtCodPlanoContasPagar.AsDateTime = new System.DateTime(2016, 7, 18, 11, 59, 59, 10);
            this.txtCodPlanoContasPagar.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodPlanoContasPagar.AutoFormat = false;
            this.txtCodPlanoContasPagar.AutoSelectNextControl = false;
            this.txtCodPlanoContasPagar.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.AINT;
            this.txtCodPlanoContasPagar.DestacaValorNegativo = false;
            this.txtCodPlanoContasPagar.Location = new System.Drawing.Point(8, 118);
            this.txtCodPlanoContasPagar.Name = "txtCodPlanoContasPagar";
            this.txtCodPlanoContasPagar.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodPlanoContasPagar.Size = new System.Drawing.Size(38, 20);
            this.txtCodPlanoContasPagar.TabIndex = 9;
            this.txtCodPlanoContasPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodPlanoContasPagar.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodPlanoContasPagar.TextChanged += new System.EventHandler(this.txtCodPlanoContasPagar_TextChanged);
            this.txtCodPlanoContasPagar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodPlanoContasPagar_KeyDown);
            this.txtCodPlanoContasPagar.Leave += new System.EventHandler(this.txtCodPlanoContasPagar_Leave);
            // 
            // txtCodCentroCustoPagar
            // 
            this.txtCodCentroCustoPagar.AsDateTime = new System.DateTime(2016, 7, 18, 11, 59, 59, 7);
            this.txtCodCentroCustoPagar.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodCentroCustoPagar.AutoFormat = false;
            this.txtCodCentroCustoPagar.AutoSelectNextControl = false;
            this.txtCodCentroCustoPagar.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.AINT;
            this.txtCodCentroCustoPagar.DestacaValorNegativo = false;
            this.txtCodCentroCustoPagar.Location = new System.Drawing.Point(8, 158);
            this.txtCodCentroCustoPagar.Name = "txtCodCentroCustoPagar";
            this.txtCodCentroCustoPagar.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodCentroCustoPagar.Size = new System.Drawing.Size(38, 20);
            this.txtCodCentroCustoPagar.TabIndex = 13;
            this.txtCodCentroCustoPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCentroCustoPagar.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodCentroCustoPagar.TextChanged += new System.EventHandler(this.txtCodCentroCustoPagar_TextChanged);
            this.txtCodCentroCustoPagar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCentroCustoPagar_KeyDown);
            this.txtCodCentroCustoPagar.Leave += new System.EventHandler(this.txtCodCentroCustoPagar_Leave);
            // 
            // txtCodFormaPGTO
            // 
            this.txtCodFormaPGTO.AsDateTime = new System.DateTime(2016, 7, 18, 11, 59, 59, 4);
            this.txtCodFormaPGTO.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodFormaPGTO.AutoFormat = false;
            this.txtCodFormaPGTO.AutoSelectNextControl = false;
            this.txtCodFormaPGTO.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.AINT;
            this.txtCodFormaPGTO.DestacaValorNegativo = false;
            this.txtCodFormaPGTO.Location = new System.Drawing.Point(8, 200);
            this.txtCodFormaPGTO.Name = "txtCodFormaPGTO";
            this.txtCodFormaPGTO.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodFormaPGTO.Size = new System.Drawing.Size(38, 20);
            this.txtCodFormaPGTO.TabIndex = 17;
            this.txtCodFormaPGTO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodFormaPGTO.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodFormaPGTO.TextChanged += new System.EventHandler(this.txtCodFormaPGTO_TextChanged);
            this.txtCodFormaPGTO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodFormaPGTO_KeyDown);
            this.txtCodFormaPGTO.Leave += new System.EventHandler(this.txtCodFormaPGTO_Leave);
            // 
            // txtCodPlanoContasReceber
            // 
            this.txtCodPlanoContasReceber.AsDateTime = new System.DateTime(2016, 7, 18, 11, 59, 59, 1);
            this.txtCodPlanoContasReceber.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodPlanoContasReceber.AutoFormat = false;
            this.txtCodPlanoContasReceber.AutoSelectNextControl = false;
            this.txtCodPlanoContasReceber.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.AINT;
            this.txtCodPlanoContasReceber.DestacaValorNegativo = false;
            this.txtCodPlanoContasReceber.Location = new System.Drawing.Point(320, 118);
            this.txtCodPlanoContasReceber.Name = "txtCodPlanoContasReceber";
            this.txtCodPlanoContasReceber.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodPlanoContasReceber.Size = new System.Drawing.Size(38, 20);
            this.txtCodPlanoContasReceber.TabIndex = 21;
            this.txtCodPlanoContasReceber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodPlanoContasReceber.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodPlanoContasReceber.TextChanged += new System.EventHandler(this.txtCodPlanoContasReceber_TextChanged);
            this.txtCodPlanoContasReceber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodPlanoContasReceber_KeyDown);
            this.txtCodPlanoContasReceber.Leave += new System.EventHandler(this.txtCodPlanoContasReceber_Leave);
            // 
            // txtCodCentroCustoReceber
            // 
            this.txtCodCentroCustoReceber.AsDateTime = new System.DateTime(2016, 7, 18, 11, 59, 58, 998);
            this.txtCodCentroCustoReceber.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodCentroCustoReceber.AutoFormat = false;
            this.txtCodCentroCustoReceber.AutoSelectNextControl = false;
            this.txtCodCentroCustoReceber.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.AINT;
            this.txtCodCentroCustoReceber.DestacaValorNegativo = false;
            this.txtCodCentroCustoReceber.Location = new System.Drawing.Point(320, 158);
            this.txtCodCentroCustoReceber.Name = "txtCodCentroCustoReceber";
            this.txtCodCentroCustoReceber.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodCentroCustoReceber.Size = new System.Drawing.Size(38, 20);
            this.txtCodCentroCustoReceber.TabIndex = 25;
            this.txtCodCentroCustoReceber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCentroCustoReceber.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodCentroCustoReceber.TextChanged += new System.EventHandler(this.txtCodCentroCustoReceber_TextChanged);
            this.txtCodCentroCustoReceber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCentroCustoReceber_KeyDown);
            this.txtCodCentroCustoReceber.Leave += new System.EventHandler(this.txtCodCentroCustoReceber_Leave);
            // 
            // txtCodTEF
            // 
            this.txtCodTEF.AsDateTime = new System.DateTime(2016, 7, 18, 11, 59, 58, 996);
            this.txtCodTEF.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodTEF.AutoFormat = false;
            this.txtCodTEF.AutoSelectNextControl = false;
            this.txtCodTEF.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.AINT;
            this.txtCodTEF.DestacaValorNegativo = false;
            this.txtCodTEF.Location = new System.Drawing.Point(320, 200);
            this.txtCodTEF.Name = "txtCodTEF";
            this.txtCodTEF.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodTEF.Size = new System.Drawing.Size(38, 20);
            this.txtCodTEF.TabIndex = 29;
            this.txtCodTEF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodTEF.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodTEF.TextChanged += new System.EventHandler(this.txtCodTEF_TextChanged);
            this.txtCodTEF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodTEF_KeyDown);
            this.txtCodTEF.Leave += new System.EventHandler(this.txtCodTEF_Leave);
            // 
            // txtTaxaADM
            // 
            this.txtTaxaADM.AsDateTime = new System.DateTime(2016, 7, 18, 11, 59, 58, 993);
            this.txtTaxaADM.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTaxaADM.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.AMONEY;
            this.txtTaxaADM.DestacaValorNegativo = false;
            this.txtTaxaADM.Location = new System.Drawing.Point(144, 244);
            this.txtTaxaADM.Name = "txtTaxaADM";
            this.txtTaxaADM.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTaxaADM.Size = new System.Drawing.Size(56, 20);
            this.txtTaxaADM.TabIndex = 33;
            this.txtTaxaADM.Text = "0,00";
            this.txtTaxaADM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxaADM.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtDiasFora
            // 
            this.txtDiasFora.AsDateTime = new System.DateTime(2016, 7, 18, 11, 59, 58, 990);
            this.txtDiasFora.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDiasFora.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.AINT;
            this.txtDiasFora.DestacaValorNegativo = false;
            this.txtDiasFora.Location = new System.Drawing.Point(144, 276);
            this.txtDiasFora.Name = "txtDiasFora";
            this.txtDiasFora.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDiasFora.Size = new System.Drawing.Size(56, 20);
            this.txtDiasFora.TabIndex = 35;
            this.txtDiasFora.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiasFora.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtDiasReembolso
            // 
            this.txtDiasReembolso.AsDateTime = new System.DateTime(2016, 7, 18, 11, 59, 58, 987);
            this.txtDiasReembolso.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDiasReembolso.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.AINT;
            this.txtDiasReembolso.DestacaValorNegativo = false;
            this.txtDiasReembolso.Location = new System.Drawing.Point(144, 306);
            this.txtDiasReembolso.Name = "txtDiasReembolso";
            this.txtDiasReembolso.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDiasReembolso.Size = new System.Drawing.Size(56, 20);
            this.txtDiasReembolso.TabIndex = 37;
            this.txtDiasReembolso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiasReembolso.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // chkInativo
            // 
            this.chkInativo.Location = new System.Drawing.Point(11, 332);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(64, 16);
            this.chkInativo.TabIndex = 38;
            this.chkInativo.Text = "Inativo";
            // 
            // chkContraVale
            // 
            this.chkContraVale.Location = new System.Drawing.Point(248, 332);
            this.chkContraVale.Name = "chkContraVale";
            this.chkContraVale.Size = new System.Drawing.Size(368, 16);
            this.chkContraVale.TabIndex = 43;
            this.chkContraVale.Text = "Imprime Contra Vale";
            // 
            // txtNome
            // 
            this.txtNome.AsDateTime = new System.DateTime(2016, 7, 18, 11, 59, 58, 975);
            this.txtNome.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNome.DestacaValorNegativo = false;
            this.txtNome.Location = new System.Drawing.Point(76, 36);
            this.txtNome.Name = "txtNome";
            this.txtNome.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNome.Size = new System.Drawing.Size(548, 20);
            this.txtNome.TabIndex = 44;
            this.txtNome.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // tbEFDICMS
            // 
            this.tbEFDICMS.Controls.Add(this.gbConfiguracao);
            this.tbEFDICMS.Location = new System.Drawing.Point(4, 22);
            this.tbEFDICMS.Name = "tbEFDICMS";
            this.tbEFDICMS.Padding = new System.Windows.Forms.Padding(3);
            this.tbEFDICMS.Size = new System.Drawing.Size(632, 371);
            this.tbEFDICMS.TabIndex = 1;
            this.tbEFDICMS.Text = "EFD ICMS/IPI";
            this.tbEFDICMS.UseVisualStyleBackColor = true;
            // 
            // gbConfiguracao
            // 
            this.gbConfiguracao.Controls.Add(this.label8);
            this.gbConfiguracao.Controls.Add(this.cmbTipoMovimentacao);
            this.gbConfiguracao.Enabled = false;
            this.gbConfiguracao.Location = new System.Drawing.Point(7, 7);
            this.gbConfiguracao.Name = "gbConfiguracao";
            this.gbConfiguracao.Size = new System.Drawing.Size(202, 100);
            this.gbConfiguracao.TabIndex = 1;
            this.gbConfiguracao.TabStop = false;
            this.gbConfiguracao.Text = "Configurações";
            // 
            // label8
            // 
            this.label8.AllowDrop = true;
            this.label8.Location = new System.Drawing.Point(6, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(188, 28);
            this.label8.TabIndex = 1;
            this.label8.Text = "Tipo de movimentação para escrituração no EFD:";
            // 
            // cmbTipoMovimentacao
            // 
            this.cmbTipoMovimentacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoMovimentacao.FormattingEnabled = true;
            this.cmbTipoMovimentacao.Items.AddRange(new object[] {
            "Nenhum",
            "Débito",
            "Crédito"});
            this.cmbTipoMovimentacao.Location = new System.Drawing.Point(6, 60);
            this.cmbTipoMovimentacao.Name = "cmbTipoMovimentacao";
            this.cmbTipoMovimentacao.Size = new System.Drawing.Size(185, 21);
            this.cmbTipoMovimentacao.TabIndex = 0;
            // 
            // lblTipoTEF
            // 
            this.lblTipoTEF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoTEF.Location = new System.Drawing.Point(514, 228);
            this.lblTipoTEF.Name = "lblTipoTEF";
            this.lblTipoTEF.Size = new System.Drawing.Size(108, 16);
            this.lblTipoTEF.TabIndex = 46;
            // 
            // labelTipoTef
            // 
            this.labelTipoTef.AutoSize = true;
            this.labelTipoTef.Location = new System.Drawing.Point(457, 228);
            this.labelTipoTef.Name = "labelTipoTef";
            this.labelTipoTef.Size = new System.Drawing.Size(51, 13);
            this.labelTipoTef.TabIndex = 45;
            this.labelTipoTef.Text = "Tipo TEF";
            // 
            // mdfCadAdministradoras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(650, 442);
            this.Name = "mdfCadAdministradoras";
            this.Text = "Cadastro de administradoras";
            this.Load += new System.EventHandler(this.mdfCadBancos_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.tbEFDICMS.ResumeLayout(false);
            this.gbConfiguracao.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Load handler: the form's mode is read here, so StatusForm and ID must be set before the
        /// form is shown.
        /// </summary>
        private void mdfCadBancos_Load(object sender, EventArgs e) {
            if (StatusForm == enmStatusForm.Incluir) {
                // Starts the EFD combo on "Nenhum" so ToConfirm always has text to take a first
                // letter from on a new record.
                this.cmbTipoMovimentacao.SelectedIndex = 0;
                // Shows a value from the sequence generator for
                // CDADMINISTRADORAS.CODADMINISTRADORA; ToConfirm does not read this label, and the
                // stored key comes from the insert's out parameter.
                lblCodigo.Text = Global.Dados.dbu.GeneratorID("CDADMINISTRADORAS", "CODADMINISTRADORA", Kcms.Database.enmTypeGenerator.SEQL_GENERATOR).ToString();
            } else if (StatusForm == enmStatusForm.Editar) {
                CarregaDados();
            }

            // Focus goes to the name, the first required field, in both modes.
            txtNome.Select();
        }

        /// <summary>
        /// Reads the row for ID and copies each column into its control. The text boxes are filled
        /// before any lookup because setting Text fires TextChanged, which blanks the description
        /// labels; the lookups afterwards fill them back. The EFD combo is set last for the same
        /// reason, since filling the payment-form box can disable the group and reset the combo to
        /// index 0.
        /// </summary>
        private void CarregaDados() {
            // ID is converted to an int before being placed into the SQL text.
            DataSet ds = Global.Dados.db.AsDataset("SELECT * FROM CDADMINISTRADORAS WHERE CODADMINISTRADORA = " + ID.ToInt());
            if (ds.Tables.Count > 0) {
                if (ds.Tables[0].Rows.Count > 0) {
                    this.lblCodigo.Text = this.ID.ToInt().ToString();
                    this.txtNome.Text = ConvertValue.ToString("NOME", ds);
                    this.txtCodForn.Text = ConvertValue.ToInt("CODFORN", ds).ToString();
                    this.txtCodPlanoContasPagar.Text = ConvertValue.ToInt("CODPLANOCONTAPAGAR", ds).ToString();
                    this.txtCodCentroCustoPagar.Text = ConvertValue.ToInt("CODCENTROCUSTOPAGAR", ds).ToString();
                    this.txtCodPlanoContasReceber.Text = ConvertValue.ToInt("CODPLANOCONTARECEBER", ds).ToString();
                    this.txtCodCentroCustoReceber.Text = ConvertValue.ToInt("CODCENTROCUSTORECEBER", ds).ToString();
                    this.txtCodFormaPGTO.Text = ConvertValue.ToInt("CODFORMAPGTO", ds).ToString();
                    this.txtTaxaADM.Text = ConvertValue.ToDecimal("PERCTAXAADM", ds).ToString();
                    this.txtDiasFora.Text = ConvertValue.ToInt("FORAQTDEDIAS", ds).ToString();
                    this.txtDiasReembolso.Text = ConvertValue.ToInt("DIASREEMBOLSO", ds).ToString();
                    this.txtCodTEF.Text = ConvertValue.ToInt("IDTEF", ds).ToString();
                    this.chkLancarBaixadoPagar.Checked = ConvertValue.ToBool("LANC_BT_FINANC_PAGAR", ds);
                    this.chkLancarBaixadoReceber.Checked = ConvertValue.ToBool("LANC_BT_FINANC_RECEBER", ds);
                    this.chkVerDadosCli.Checked = ConvertValue.ToBool("CHECA_DADOS_CLI", ds);
                    this.chkPegaVencCli.Checked = ConvertValue.ToBool("PEGAVENC_CLI", ds);
                    this.chkInativo.Checked = ConvertValue.ToBool("INATIVO", ds);
                    this.chkContraVale.Checked = ConvertValue.ToBool("IMP_CONTRA_VALE", ds);
                    // From here lblCodigo shows CODIGO_BANDEIRA and lblTipoTEF shows TIPO_CARTAO.
                    lblCodigo.Text = ConvertValue.ToString("CODIGO_BANDEIRA", ds);
                    lblTipoTEF.Text = ConvertValue.ToString("TIPO_CARTAO", ds);
                    string tipoMovimentacaoEFD = ConvertValue.ToString("ESCRITURA_EFD_ICMS", ds);
                    // The four code and type labels are shown only when CODIGO_BANDEIRA produced
                    // non-empty text; otherwise all four are hidden.
                    if(lblCodigo.Text != "" && lblCodigo.Text != null)
                    {
                        lblCodigo.Visible = true;
                        labelCodigoTEF.Visible = true;
                        lblTipoTEF.Visible = true;
                        labelTipoTef.Visible = true;
                    }
                    else
                    {
                        lblCodigo.Visible = false;
                        labelCodigoTEF.Visible = false;
                        lblTipoTEF.Visible = false;
                        labelTipoTef.Visible = false;
                    }
                    // A zero code means "not set"; each lookup is called only for non-zero codes
                    // because a zero would open the search dialog during load.
                    if (this.txtCodForn.AsInt != 0) {
                        PesquisaFornecedor(this.txtCodForn.AsInt);
                    }

                    if (this.txtCodPlanoContasPagar.AsInt != 0) {
                        PesquisaPlanoContas(this.txtCodPlanoContasPagar.AsInt, 'D');
                    }

                    if (this.txtCodCentroCustoPagar.AsInt != 0) {
                        PesquisaCentroCusto(this.txtCodCentroCustoPagar.AsInt, 'D');
                    }

                    if (this.txtCodPlanoContasReceber.AsInt != 0) {
                        PesquisaPlanoContas(this.txtCodPlanoContasReceber.AsInt, 'C');
                    }

                    if (this.txtCodCentroCustoReceber.AsInt != 0) {
                        PesquisaCentroCusto(this.txtCodCentroCustoReceber.AsInt, 'C');
                    }

                    if (this.txtCodFormaPGTO.AsInt != 0) {
                        PesquisaFormaPgto(this.txtCodFormaPGTO.AsInt);
                    }

                    if (this.txtCodTEF.AsInt != 0) {
                        PesquisaTef(this.txtCodTEF.AsInt);
                    }

                    // Maps the stored letter to the combo: "N" gives 0, "D" gives 1, "C" gives 2.
                    // Any other value leaves the index as it was after the payment-form box was
                    // filled.
                    switch(tipoMovimentacaoEFD)
                    {
                        case "N":
                            cmbTipoMovimentacao.SelectedIndex = 0;
                            break;
                        case "D":
                            cmbTipoMovimentacao.SelectedIndex = 1;
                            break;
                        case "C":
                            cmbTipoMovimentacao.SelectedIndex = 2;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Supplier lookup, the pattern that all the Pesquisa methods follow. It first clears the
        /// box and label. With Cod 0 it opens the search dialog over CDFORNECEDOR and takes the
        /// chosen ID if the user confirms. With a non-zero code it reads that row and puts the
        /// CODFORN read back, rather than Cod, into the box. If the dialog is cancelled, the box
        /// and label stay empty.
        /// </summary>
        private void PesquisaFornecedor(int Cod) {
            this.txtCodForn.Clear();
            this.lblFornecedor.Text = "";

            // The same SELECT feeds the dialog's list and, with a WHERE clause added, the
            // single-row fetch, so the columns read afterwards must stay in this list.
            string SQLX = "SELECT CODFORN, RAZAOSOCIAL FROM CDFORNECEDOR";
            if (Cod == 0) {
                AdvancedQuery frm = new AdvancedQuery(Global.Dados.db, "ADMINISTRADORAS", "FORNECEDOR");
                frm.Sql = SQLX;

                frm.AddColumn("Código", "CODFORN", 90);
                frm.AddColumn("Nome", "RAZAOSOCIAL", 240);
                if (frm.Confirmed()) {
                    Cod = frm.ID.ToInt();
                }
            }

            if (Cod != 0) {
                DataSet ds = Global.Dados.db.AsDataset(SQLX+" WHERE CODFORN = " + Cod.ToString());

                this.txtCodForn.AsInt = ConvertValue.ToInt("CODFORN", ds);
                this.lblFornecedor.Text = ConvertValue.ToString("RAZAOSOCIAL", ds);
            }
        }

        /// <summary>
        /// Chart-of-accounts lookup for either side. 'D' uses the payable box and label, any other
        /// char uses the receivable pair. Both the dialog and the fetch are restricted to rows with
        /// the same TIPO_DC. For example, Cod 15 with 'C' runs "... WHERE IDPLANOCONTAS = 15 AND
        /// TIPO_DC = 'C'", and the box receives IDPLANOCONTAS rather than CODPLANOCONTAS.
        /// </summary>
        private void PesquisaPlanoContas(int Cod,char Tipo_DC) {

            if (Tipo_DC == 'D') {
                this.txtCodPlanoContasPagar.Clear();
                this.lblPlanoContasPagar.Text = "";
            } else {
                this.txtCodPlanoContasReceber.Clear();
                this.lblPlanoContasReceber.Text = "";
            }

            string SQLX = "SELECT IDPLANOCONTAS, CODPLANOCONTAS, DESCRICAO FROM PLANO_CONTAS";

            if (Cod == 0) {
                AdvancedQuery frm = new AdvancedQuery(Global.Dados.db, "ADMINISTRADORAS", "PLANOCONTAS");
                frm.Table = "PLANO_CONTAS";
                frm.Sql = SQLX;
                // Limits the dialog list to accounts of the requested debit or credit type.
                frm.AditionalFilter = " TIPO_DC = '" + Tipo_DC + "' ";
                frm.AddColumn("Id", "IDPLANOCONTAS", 90);
                frm.AddColumn("Código","CODPLANOCONTAS", 90);
                frm.AddColumn("Descrição", "DESCRICAO", 240);
                if (frm.Confirmed()) {
                    Cod = frm.ID.ToInt();
                }
            }

            if (Cod != 0) {
                DataSet ds = Global.Dados.db.AsDataset(SQLX + " WHERE IDPLANOCONTAS = " + Cod.ToString() + " AND TIPO_DC = '"+ Tipo_DC+"'");

                if (Tipo_DC == 'D') {
                    this.txtCodPlanoContasPagar.AsInt = ConvertValue.ToInt("IDPLANOCONTAS", ds);
                    this.lblPlanoContasPagar.Text = ConvertValue.ToString("DESCRICAO", ds);
                } else {
                    this.txtCodPlanoContasReceber.AsInt = ConvertValue.ToInt("IDPLANOCONTAS", ds);
                    this.lblPlanoContasReceber.Text = ConvertValue.ToString("DESCRICAO", ds);
                }
            }
        }

        /// <summary>
        /// Cost-centre lookup. Tipo_DC only chooses which box and label pair to fill; neither the
        /// dialog nor the fetch filters CDCENTROCUSTO by it.
        /// </summary>
        private void PesquisaCentroCusto(int Cod, char Tipo_DC) {
            if (Tipo_DC == 'D') {
                this.txtCodCentroCustoPagar.Clear();
                this.lblCentroCustoPagar.Text = "";
            } else {
                this.txtCodCentroCustoReceber.Clear();
                this.lblCentroCustoReceber.Text = "";
            }

            string SQLX = "SELECT IDCENTROCUSTO, DESCRICAO FROM CDCENTROCUSTO";

            if (Cod == 0) {
                AdvancedQuery frm = new AdvancedQuery(Global.Dados.db, "ADMINISTRADORAS", "CENTROCUSTO");
                frm.Table = "CDCENTROCUSTO";
                frm.Sql = SQLX;
                frm.AddColumn("Código", "IDCENTROCUSTO", 90);
                frm.AddColumn("Descrição", "DESCRICAO", 240);
                if (frm.Confirmed()) {
                    Cod = frm.ID.ToInt();
                }
            }

            if (Cod != 0) {
                DataSet ds = Global.Dados.db.AsDataset(SQLX + " WHERE IDCENTROCUSTO = " + Cod.ToString());

                if (Tipo_DC == 'D') {
                    this.txtCodCentroCustoPagar.AsInt = ConvertValue.ToInt("IDCENTROCUSTO", ds);
                    this.lblCentroCustoPagar.Text = ConvertValue.ToString("DESCRICAO", ds);
                } else {
                    this.txtCodCentroCustoReceber.AsInt = ConvertValue.ToInt("IDCENTROCUSTO", ds);
                    this.lblCentroCustoReceber.Text = ConvertValue.ToString("DESCRICAO", ds);
                }
            }
        }

        /// <summary>
        /// Payment-form lookup against CDFORMAPGTO. Writing the box here fires
        /// txtCodFormaPGTO_TextChanged, which re-evaluates the EFD group.
        /// </summary>
        private void PesquisaFormaPgto(int Cod) {
            this.txtCodFormaPGTO.Clear();
            this.lblFormaPGTO.Text = "";

            string SQLX = "SELECT CODFORMA, DESCRICAO FROM CDFORMAPGTO";
            if (Cod == 0) {
                AdvancedQuery frm = new AdvancedQuery(Global.Dados.db, "ADMINISTRADORAS", "FORMAPGTO");
                frm.Table = "CDFORMAPGTO";
                frm.Sql = SQLX;
                frm.AddColumn("Código", "CODFORMA", 90);
                frm.AddColumn("Descrição", "DESCRICAO", 240);
                if (frm.Confirmed()) {
                    Cod = frm.ID.ToInt();
                }
            }

            if (Cod != 0) {
                DataSet ds = Global.Dados.db.AsDataset(SQLX + " WHERE CODFORMA = " + Cod.ToString());

                this.txtCodFormaPGTO.AsInt = ConvertValue.ToInt("CODFORMA", ds);
                this.lblFormaPGTO.Text = ConvertValue.ToString("DESCRICAO", ds);
            }
        }

        /// <summary>
        /// TEF lookup against CDTEF, filling txtCodTEF and lblTEF.
        /// </summary>
        private void PesquisaTef(int Cod) {
            this.txtCodTEF.Clear();
            this.lblTEF.Text = "";

            string SQLX = "SELECT IDTEF, DESCRICAO FROM CDTEF";

            if (Cod == 0) {
                AdvancedQuery frm = new AdvancedQuery(Global.Dados.db, "ADMINISTRADORAS", "TEF");
                frm.Table = "CDTEF";
                frm.Sql = SQLX;
                frm.AddColumn("Código", "IDTEF", 90);
                frm.AddColumn("Descrição", "DESCRICAO", 240);
                if (frm.Confirmed()) {
                    Cod = frm.ID.ToInt();
                }
            }

            if (Cod != 0) {
                DataSet ds = Global.Dados.db.AsDataset(SQLX + " WHERE IDTEF = " + Cod.ToString());

                this.txtCodTEF.AsInt = ConvertValue.ToInt("IDTEF", ds);
                this.lblTEF.Text = ConvertValue.ToString("DESCRICAO", ds);
            }
        }

        /// <summary>
        /// Every search button passes 0, which forces the search dialog to open.
        /// </summary>
        private void btnFornecedor_Click(object sender, EventArgs e) {
            PesquisaFornecedor(0);
        }

        private void btnPlanoContasPagar_Click(object sender, EventArgs e) {
            PesquisaPlanoContas(0, 'D');
        }

        private void btnCentroCustoPagar_Click(object sender, EventArgs e) {
            PesquisaCentroCusto(0, 'D');
        }

        private void btnFormaPGTO_Click(object sender, EventArgs e) {
            PesquisaFormaPgto(0);
        }

        private void btnPlanoContaReceber_Click(object sender, EventArgs e) {
            PesquisaPlanoContas(0, 'C');
        }

        private void btnCentroCustoReceber_Click(object sender, EventArgs e) {
            PesquisaCentroCusto(0, 'C');
        }

        private void btnTEF_Click(object sender, EventArgs e) {
            PesquisaTef(0);
        }

        /// <summary>
        /// On leaving a box with a non-zero code, the code is resolved against the database. A zero
        /// is skipped, so tabbing past an empty box never opens the dialog.
        /// </summary>
        private void txtCodForn_Leave(object sender, EventArgs e) {
            if (((kcmTextBox)sender).AsInt != 0) {
                PesquisaFornecedor(((kcmTextBox)sender).AsInt);
            }
        }

        private void txtCodPlanoContasPagar_Leave(object sender, EventArgs e) {
            if (((kcmTextBox)sender).AsInt != 0) {
                PesquisaPlanoContas(((kcmTextBox)sender).AsInt,'D');
            }
        }

        private void txtCodCentroCustoPagar_Leave(object sender, EventArgs e) {
            if (((kcmTextBox)sender).AsInt != 0) {
                PesquisaCentroCusto(((kcmTextBox)sender).AsInt, 'D');
            }
        }

        private void txtCodFormaPGTO_Leave(object sender, EventArgs e) {
            if (((kcmTextBox)sender).AsInt != 0) {
                PesquisaFormaPgto(((kcmTextBox)sender).AsInt);
            }
        }

        private void txtCodPlanoContasReceber_Leave(object sender, EventArgs e) {
            if (((kcmTextBox)sender).AsInt != 0) {
                PesquisaPlanoContas(((kcmTextBox)sender).AsInt, 'C');
            }
        }

        private void txtCodCentroCustoReceber_Leave(object sender, EventArgs e) {
            if (((kcmTextBox)sender).AsInt != 0) {
                PesquisaCentroCusto(((kcmTextBox)sender).AsInt, 'C');
            }
        }

        private void txtCodTEF_Leave(object sender, EventArgs e) {
            if (((kcmTextBox)sender).AsInt != 0) {
                PesquisaTef(((kcmTextBox)sender).AsInt);
            }
        }

        /// <summary>
        /// Enter resolves the code; with 0 this opens the dialog. If the box is not empty
        /// afterwards, focus moves along the chain supplier → payable account → payable cost centre
        /// → payment form → receivable account → receivable cost centre → TEF → admin fee.
        /// </summary>
        private void txtCodForn_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Return) {
                PesquisaFornecedor(((kcmTextBox)sender).AsInt);
                if (((kcmTextBox)sender).Text != "") {
                    txtCodPlanoContasPagar.Select();
                }
            }
        }

        private void txtCodPlanoContasPagar_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Return) {
                PesquisaPlanoContas(((kcmTextBox)sender).AsInt, 'D');
                if (((kcmTextBox)sender).Text != "") {
                    txtCodCentroCustoPagar.Select();
                }
            }
        }

        private void txtCodCentroCustoPagar_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Return) {
                PesquisaCentroCusto(((kcmTextBox)sender).AsInt, 'D');
                if (((kcmTextBox)sender).Text != "") {
                    txtCodFormaPGTO.Select();
                }
            }
        }

        private void txtCodFormaPGTO_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Return) {
                PesquisaFormaPgto(((kcmTextBox)sender).AsInt);
                if (((kcmTextBox)sender).Text != "") {
                    txtCodPlanoContasReceber.Select();
                }
            }
        }

        private void txtCodPlanoContasReceber_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Return) {
                PesquisaPlanoContas(((kcmTextBox)sender).AsInt, 'C');
                if (((kcmTextBox)sender).Text != "") {
                    txtCodCentroCustoReceber.Select();
                }
            }
        }

        private void txtCodCentroCustoReceber_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Return) {
                PesquisaCentroCusto(((kcmTextBox)sender).AsInt, 'C');
                if (((kcmTextBox)sender).Text != "") {
                    txtCodTEF.Select();
                }
            }
        }

        private void txtCodTEF_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Return) {
                PesquisaTef(((kcmTextBox)sender).AsInt);
                if (((kcmTextBox)sender).Text != "") {
                    txtTaxaADM.Select();
                }
            }
        }

        /// <summary>
        /// Runs on every text change, including each keystroke and the Clear inside
        /// PesquisaFormaPgto. Each time it queries PARAM_GERAL.COD_FORMA_CARTAO and enables the EFD
        /// group only on an exact match. For example, with that parameter at 3, typing "3" enables
        /// the group; typing "31" then disables it and resets the combo to "Nenhum".
        /// </summary>
        private void txtCodFormaPGTO_TextChanged(object sender, EventArgs e) {
            lblFormaPGTO.Text = "";

            int CodigoCartaoCred = Global.Dados.db.SQL("SELECT COD_FORMA_CARTAO FROM PARAM_GERAL").ToInt();

            if (CodigoCartaoCred == txtCodFormaPGTO.AsInt)
            {
                gbConfiguracao.Enabled = true;
            }
            else
            {
                gbConfiguracao.Enabled = false;
                cmbTipoMovimentacao.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The remaining TextChanged handlers only blank the matching description, so a label never
        /// shows a description for a code that has since been edited.
        /// </summary>
        private void txtCodForn_TextChanged(object sender, EventArgs e) {
            lblFornecedor.Text = "";
        }

        private void txtCodPlanoContasPagar_TextChanged(object sender, EventArgs e) {
            lblPlanoContasPagar.Text = "";
        }

        private void txtCodCentroCustoPagar_TextChanged(object sender, EventArgs e) {
            lblCentroCustoPagar.Text = "";
        }

        private void txtCodPlanoContasReceber_TextChanged(object sender, EventArgs e) {
            lblPlanoContasReceber.Text = "";
        }

        private void txtCodCentroCustoReceber_TextChanged(object sender, EventArgs e) {
            lblCentroCustoReceber.Text = "";
        }
        
        private void txtCodTEF_TextChanged(object sender, EventArgs e) {
            lblTEF.Text = "";
        }

        /// <summary>
        /// Returns true when something required is missing. Name, supplier and payment form are
        /// checked in that order. Focus goes to the first missing field only, because later checks
        /// see a non-empty list. For example, with the name filled and both codes 0, focus lands on
        /// the supplier and the warning lists the supplier and the payment form.
        /// </summary>
        private bool FaltaPreencher() {
            string falta = "";
            if (this.txtNome.Text.Trim() == "") {
                // Select
                if (falta == "") {
                    this.txtNome.Select();
                }

                falta = falta + " - O nome da adminstradora " + "\n";
            }

            if (this.txtCodForn.AsInt == 0) {
                // Select
                if (falta == "") {
                    this.txtCodForn.Select();
                }

                falta = falta + " - O fornecedor " + "\n";
            }

            if (this.txtCodFormaPGTO.AsInt == 0) {
                // Select
                if (falta == "") {
                    this.txtCodFormaPGTO.Select();
                }

                falta = falta + " - A forma de pagamento " + "\n";
            }

            if (falta != "") {
                // One warning lists every missing item, each on its own line.
                Msg.Warning("Falta preencher : " + "\n" + falta);
            }

            return falta != "";
        }

        /// <summary>
        /// Saves the record and calls base.ToConfirm only when validation passes and the insert or
        /// update returns true; on failure the method just returns.
        /// </summary>
        public override void ToConfirm() {
            if (!FaltaPreencher()) {
                // Server time is read once, so DTALTER and HRALTER come from the same instant.
                DateTime dt = Global.Dados.db.DateTimeServer();

                // Global.Dados.sa is shared, so it is cleared before fields for this table are
                // added.
                Global.Dados.sa.Clear();
                Global.Dados.sa.Table = "CDADMINISTRADORAS";
                Global.Dados.sa.AddField("NOME", this.txtNome.Text);
                Global.Dados.sa.AddField("CODFORN", this.txtCodForn.AsInt);
                Global.Dados.sa.AddField("CODPLANOCONTAPAGAR", this.txtCodPlanoContasPagar.AsInt);
                Global.Dados.sa.AddField("CODCENTROCUSTOPAGAR", this.txtCodCentroCustoPagar.AsInt);
                Global.Dados.sa.AddField("CODPLANOCONTARECEBER", this.txtCodPlanoContasReceber.AsInt);
                Global.Dados.sa.AddField("CODCENTROCUSTORECEBER", this.txtCodCentroCustoReceber.AsInt);
                Global.Dados.sa.AddField("CODFORMAPGTO", this.txtCodFormaPGTO.AsInt);
                Global.Dados.sa.AddField("PERCTAXAADM", this.txtTaxaADM.AsDecimal);
                Global.Dados.sa.AddField("PEGAVENC_CLI", this.chkPegaVencCli.Checked);
                Global.Dados.sa.AddField("FORAQTDEDIAS", this.txtDiasFora.AsInt);
                Global.Dados.sa.AddField("DIASREEMBOLSO", this.txtDiasReembolso.AsInt);
                Global.Dados.sa.AddField("CHECA_DADOS_CLI", this.chkVerDadosCli.Checked);
                Global.Dados.sa.AddField("LANC_BT_FINANC_RECEBER", this.chkLancarBaixadoReceber.Checked);
                Global.Dados.sa.AddField("LANC_BT_FINANC_PAGAR", this.chkLancarBaixadoPagar.Checked);
                Global.Dados.sa.AddField("DTALTER", Kcms.Database.enmTypeDateField.Date, dt);
                Global.Dados.sa.AddField("HRALTER", Kcms.Database.enmTypeDateField.Time, dt);
                Global.Dados.sa.AddField("INATIVO", this.chkInativo.Checked);
                Global.Dados.sa.AddField("IMP_CONTRA_VALE", this.chkContraVale.Checked);
                Global.Dados.sa.AddField("IDTEF", this.txtCodTEF.AsInt);
                // Takes the first character of the combo text: "Nenhum" → N, "Débito" → D,
                // "Crédito" → C, matching the letters CarregaDados reads back.
                Global.Dados.sa.AddField("ESCRITURA_EFD_ICMS", cmbTipoMovimentacao.Text.Substring(0,1));

                bool ret = false;

                if (this.StatusForm == enmStatusForm.Incluir) {
                    int newId = 0;
                    // The key comes from the insert itself and is written into ID, so the caller
                    // sees the new record's code.
                    ret = Global.Dados.sa.Insert(out newId, "CODADMINISTRADORA");

                    this.ID.CentralObject = newId;
                } else if (this.StatusForm == enmStatusForm.Editar) {
                    // Edits update the row for the ID the form was opened with; CODADMINISTRADORA
                    // is never among the written fields.
                    ret = Global.Dados.sa.Update("WHERE CODADMINISTRADORA = " + this.ID.ToInt());
                }

                if (ret) {
                    base.ToConfirm();
                    return;
                }
            }
        }
    }
}

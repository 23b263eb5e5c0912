using System;
using Kcms.Class;
using Kcms.Controls;
using Kcms.Database;
using Kcms.Forms;
using Kcms.LogEvents;
using Kcms.Models;
using Kcms.Security;
using System.Windows.Forms;


namespace WELRARIO
{
    partial class mdfLancFin
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdfLancFin));
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnLinhaDig = new System.Windows.Forms.Button();
            this.txtLinhaDig = new Kcms.Controls.kcmTextBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.lblBanco = new System.Windows.Forms.Label();
            this.txtNrCheque = new Kcms.Controls.kcmTextBox(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.txtConta = new Kcms.Controls.kcmTextBox(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.txtAgencia = new Kcms.Controls.kcmTextBox(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCodBanco = new Kcms.Controls.kcmTextBox(this.components);
            this.btnBanco = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.lstRateios = new Kcms.Controls.kcmListview();
            this.txtRestante = new Kcms.Controls.kcmTextBox(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNrTitulo = new Kcms.Controls.kcmTextBox(this.components);
            this.txtVlrTitulo = new Kcms.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.grpTipo = new System.Windows.Forms.GroupBox();
            this.rbTpReceber = new System.Windows.Forms.RadioButton();
            this.rbTpPagar = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDtEntrada = new System.Windows.Forms.Label();
            this.txtDtEmissao = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCodCliForn = new Kcms.Controls.kcmTextBox(this.components);
            this.lblCliForn = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCodSitTitulo = new Kcms.Controls.kcmTextBox(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.txtCodAdministradora = new Kcms.Controls.kcmTextBox(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.txtHistorico = new Kcms.Controls.kcmTextBox(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.txtDtVencimento = new Kcms.Controls.kcmTextBox(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.txtJurosDias = new Kcms.Controls.kcmTextBox(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbFormaPgto = new Kcms.Controls.kcmCombobox(this.components);
            this.cmbOperFinanc = new Kcms.Controls.kcmCombobox(this.components);
            this.cmbVendedores = new Kcms.Controls.kcmCombobox(this.components);
            this.cbPago = new System.Windows.Forms.CheckBox();
            this.lblRazaoSocial = new System.Windows.Forms.Label();
            this.lblSitTitulo = new System.Windows.Forms.Label();
            this.lblAdministradora = new System.Windows.Forms.Label();
            this.btnAdministradora = new System.Windows.Forms.Button();
            this.btnSitTitulo = new System.Windows.Forms.Button();
            this.btnCliForn = new System.Windows.Forms.Button();
            this.lblTeclasCount = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpTipo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblTeclasCount);
            this.tbGeneral.Controls.Add(this.lblAdministradora);
            this.tbGeneral.Controls.Add(this.lblSitTitulo);
            this.tbGeneral.Controls.Add(this.lblRazaoSocial);
            this.tbGeneral.Controls.Add(this.cbPago);
            this.tbGeneral.Controls.Add(this.cmbVendedores);
            this.tbGeneral.Controls.Add(this.cmbOperFinanc);
            this.tbGeneral.Controls.Add(this.cmbFormaPgto);
            this.tbGeneral.Controls.Add(this.label14);
            this.tbGeneral.Controls.Add(this.label13);
            this.tbGeneral.Controls.Add(this.label12);
            this.tbGeneral.Controls.Add(this.txtJurosDias);
            this.tbGeneral.Controls.Add(this.label11);
            this.tbGeneral.Controls.Add(this.txtDtVencimento);
            this.tbGeneral.Controls.Add(this.label10);
            this.tbGeneral.Controls.Add(this.txtHistorico);
            this.tbGeneral.Controls.Add(this.label9);
            this.tbGeneral.Controls.Add(this.label8);
            this.tbGeneral.Controls.Add(this.btnAdministradora);
            this.tbGeneral.Controls.Add(this.txtCodAdministradora);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.btnSitTitulo);
            this.tbGeneral.Controls.Add(this.txtCodSitTitulo);
            this.tbGeneral.Controls.Add(this.lblCliForn);
            this.tbGeneral.Controls.Add(this.btnCliForn);
            this.tbGeneral.Controls.Add(this.txtCodCliForn);
            this.tbGeneral.Controls.Add(this.txtDtEmissao);
            this.tbGeneral.Controls.Add(this.lblDtEntrada);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.grpTipo);
            this.tbGeneral.Controls.Add(this.txtVlrTitulo);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.txtNrTitulo);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(570, 258);
            // 
            // tcEdit
            // 
            this.tcEdit.Controls.Add(this.tabPage1);
            this.tcEdit.Controls.Add(this.tabPage2);
            this.tcEdit.Size = new System.Drawing.Size(578, 284);
            this.tcEdit.TabIndex = 0;
            this.tcEdit.Controls.SetChildIndex(this.tabPage2, 0);
            this.tcEdit.Controls.SetChildIndex(this.tabPage1, 0);
            this.tcEdit.Controls.SetChildIndex(this.tbGeneral, 0);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(496, 293);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(400, 293);
            this.btnConfirmar.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.lblBanco);
            this.tabPage1.Controls.Add(this.txtNrCheque);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.txtConta);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.txtAgencia);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.txtCodBanco);
            this.tabPage1.Controls.Add(this.btnBanco);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(570, 258);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Cheque";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnLinhaDig);
            this.groupBox1.Controls.Add(this.txtLinhaDig);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(9, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(551, 75);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Leitor CMC7";
            // 
            // btnLinhaDig
            // 
            this.btnLinhaDig.Image = ((System.Drawing.Image)(resources.GetObject("btnLinhaDig.Image")));
            this.btnLinhaDig.Location = new System.Drawing.Point(511, 35);
            this.btnLinhaDig.Name = "btnLinhaDig";
            this.btnLinhaDig.Size = new System.Drawing.Size(25, 23);
            this.btnLinhaDig.TabIndex = 2;
            this.btnLinhaDig.UseVisualStyleBackColor = true;
            this.btnLinhaDig.Click += new System.EventHandler(this.btnLinhaDig_Click);
            // 
            // txtLinhaDig
            // 
            this.txtLinhaDig.AsDateTime = new System.DateTime(2010, 5, 19, 16, 21, 39, 834);
            this.txtLinhaDig.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLinhaDig.AutoSelectNextControl = false;
            this.txtLinhaDig.DestacaValorNegativo = false;
            this.txtLinhaDig.Location = new System.Drawing.Point(15, 37);
            this.txtLinhaDig.MaxLength = 35;
            this.txtLinhaDig.Name = "txtLinhaDig";
            this.txtLinhaDig.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtLinhaDig.Size = new System.Drawing.Size(490, 20);
            this.txtLinhaDig.TabIndex = 1;
            this.txtLinhaDig.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtLinhaDig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLinhaDig_KeyDown);
            this.txtLinhaDig.Leave += new System.EventHandler(this.txtLinhaDig_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Linha Digitável";
            // 
            // lblBanco
            // 
            this.lblBanco.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBanco.Location = new System.Drawing.Point(99, 104);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(461, 18);
            this.lblBanco.TabIndex = 4;
            // 
            // txtNrCheque
            // 
            this.txtNrCheque.AsDateTime = new System.DateTime(2010, 5, 19, 16, 21, 39, 865);
            this.txtNrCheque.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNrCheque.AutoSelectNextControl = false;
            this.txtNrCheque.DestacaValorNegativo = false;
            this.txtNrCheque.Location = new System.Drawing.Point(443, 146);
            this.txtNrCheque.MaxLength = 10;
            this.txtNrCheque.Name = "txtNrCheque";
            this.txtNrCheque.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrCheque.Size = new System.Drawing.Size(117, 20);
            this.txtNrCheque.TabIndex = 10;
            this.txtNrCheque.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtNrCheque.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNrCheque_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(440, 130);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 13);
            this.label18.TabIndex = 9;
            this.label18.Text = "Número ";
            // 
            // txtConta
            // 
            this.txtConta.AsDateTime = new System.DateTime(2010, 5, 19, 16, 21, 39, 881);
            this.txtConta.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtConta.DestacaValorNegativo = false;
            this.txtConta.Location = new System.Drawing.Point(222, 146);
            this.txtConta.MaxLength = 10;
            this.txtConta.Name = "txtConta";
            this.txtConta.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtConta.Size = new System.Drawing.Size(117, 20);
            this.txtConta.TabIndex = 8;
            this.txtConta.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(219, 130);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 13);
            this.label17.TabIndex = 7;
            this.label17.Text = "Conta";
            // 
            // txtAgencia
            // 
            this.txtAgencia.AsDateTime = new System.DateTime(2010, 5, 19, 16, 21, 39, 896);
            this.txtAgencia.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAgencia.DestacaValorNegativo = false;
            this.txtAgencia.Location = new System.Drawing.Point(9, 146);
            this.txtAgencia.MaxLength = 10;
            this.txtAgencia.Name = "txtAgencia";
            this.txtAgencia.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtAgencia.Size = new System.Drawing.Size(117, 20);
            this.txtAgencia.TabIndex = 6;
            this.txtAgencia.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 130);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 5;
            this.label16.Text = "Agência";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 86);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Banco";
            // 
            // txtCodBanco
            // 
            this.txtCodBanco.AsDateTime = new System.DateTime(2010, 5, 19, 16, 21, 39, 928);
            this.txtCodBanco.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodBanco.AutoSelectNextControl = false;
            this.txtCodBanco.DestacaValorNegativo = false;
            this.txtCodBanco.Location = new System.Drawing.Point(9, 102);
            this.txtCodBanco.MaxLength = 3;
            this.txtCodBanco.Name = "txtCodBanco";
            this.txtCodBanco.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBanco.Size = new System.Drawing.Size(54, 20);
            this.txtCodBanco.TabIndex = 2;
            this.txtCodBanco.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodBanco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBanco_KeyDown);
            this.txtCodBanco.Leave += new System.EventHandler(this.txtCodBanco_Leave);
            // 
            // btnBanco
            // 
            this.btnBanco.Image = global::WELRARIO.Properties.Resources.BUSCAPEQ;
            this.btnBanco.Location = new System.Drawing.Point(64, 100);
            this.btnBanco.Name = "btnBanco";
            this.btnBanco.Size = new System.Drawing.Size(32, 23);
            this.btnBanco.TabIndex = 3;
            this.btnBanco.UseVisualStyleBackColor = true;
            this.btnBanco.Click += new System.EventHandler(this.btnBanco_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnRemover);
            this.tabPage2.Controls.Add(this.btnAdicionar);
            this.tabPage2.Controls.Add(this.lstRateios);
            this.tabPage2.Controls.Add(this.txtRestante);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(570, 258);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "Rateios";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(458, 229);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(106, 23);
            this.btnRemover.TabIndex = 8;
            this.btnRemover.Text = "Remover F10";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(348, 229);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(106, 23);
            this.btnAdicionar.TabIndex = 7;
            this.btnAdicionar.Text = "Adicionar F9";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // lstRateios
            // 
            this.lstRateios.FullRowSelect = true;
            this.lstRateios.HideSelection = false;
            this.lstRateios.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstRateios.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstRateios.Location = new System.Drawing.Point(6, 32);
            this.lstRateios.Name = "lstRateios";
            this.lstRateios.OwnerDraw = true;
            this.lstRateios.Size = new System.Drawing.Size(558, 191);
            this.lstRateios.TabIndex = 6;
            this.lstRateios.UseCompatibleStateImageBehavior = false;
            this.lstRateios.DoubleClick += new System.EventHandler(this.lstRateios_DoubleClick);
            this.lstRateios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstRateios_KeyDown);
            // 
            // txtRestante
            // 
            this.txtRestante.AsDateTime = new System.DateTime(2010, 5, 19, 16, 21, 39, 990);
            this.txtRestante.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtRestante.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Monetario;
            this.txtRestante.DestacaValorNegativo = false;
            this.txtRestante.Enabled = false;
            this.txtRestante.Location = new System.Drawing.Point(468, 6);
            this.txtRestante.Name = "txtRestante";
            this.txtRestante.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtRestante.Size = new System.Drawing.Size(96, 20);
            this.txtRestante.TabIndex = 5;
            this.txtRestante.Text = "0,00";
            this.txtRestante.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRestante.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(409, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "Restante : ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Número : ";
            // 
            // txtNrTitulo
            // 
            this.txtNrTitulo.AsDateTime = new System.DateTime(2010, 5, 19, 16, 21, 39, 803);
            this.txtNrTitulo.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNrTitulo.DestacaValorNegativo = false;
            this.txtNrTitulo.Location = new System.Drawing.Point(9, 20);
            this.txtNrTitulo.MaxLength = 20;
            this.txtNrTitulo.Name = "txtNrTitulo";
            this.txtNrTitulo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrTitulo.Size = new System.Drawing.Size(117, 20);
            this.txtNrTitulo.TabIndex = 1;
            this.txtNrTitulo.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtNrTitulo.Leave += new System.EventHandler(this.txtNrTitulo_Leave);
            // 
            // txtVlrTitulo
            // 
            this.txtVlrTitulo.AsDateTime = new System.DateTime(2010, 5, 19, 16, 21, 39, 787);
            this.txtVlrTitulo.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtVlrTitulo.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Monetario;
            this.txtVlrTitulo.DestacaValorNegativo = false;
            this.txtVlrTitulo.Location = new System.Drawing.Point(137, 20);
            this.txtVlrTitulo.MaxLength = 15;
            this.txtVlrTitulo.Name = "txtVlrTitulo";
            this.txtVlrTitulo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVlrTitulo.Size = new System.Drawing.Size(96, 20);
            this.txtVlrTitulo.TabIndex = 3;
            this.txtVlrTitulo.Text = "0,00";
            this.txtVlrTitulo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrTitulo.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(134, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Valor : ";
            // 
            // grpTipo
            // 
            this.grpTipo.Controls.Add(this.rbTpReceber);
            this.grpTipo.Controls.Add(this.rbTpPagar);
            this.grpTipo.Location = new System.Drawing.Point(243, 4);
            this.grpTipo.Name = "grpTipo";
            this.grpTipo.Size = new System.Drawing.Size(137, 37);
            this.grpTipo.TabIndex = 4;
            this.grpTipo.TabStop = false;
            this.grpTipo.Text = "Tipo de Lançamento";
            // 
            // rbTpReceber
            // 
            this.rbTpReceber.AutoSize = true;
            this.rbTpReceber.Location = new System.Drawing.Point(65, 15);
            this.rbTpReceber.Name = "rbTpReceber";
            this.rbTpReceber.Size = new System.Drawing.Size(66, 17);
            this.rbTpReceber.TabIndex = 1;
            this.rbTpReceber.TabStop = true;
            this.rbTpReceber.Text = "Receber";
            this.rbTpReceber.UseVisualStyleBackColor = true;
            this.rbTpReceber.CheckedChanged += new System.EventHandler(this.rbTp_CheckedChanged);
            this.rbTpReceber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbTpPagar_KeyDown);
            // 
            // rbTpPagar
            // 
            this.rbTpPagar.AutoSize = true;
            this.rbTpPagar.Location = new System.Drawing.Point(6, 15);
            this.rbTpPagar.Name = "rbTpPagar";
            this.rbTpPagar.Size = new System.Drawing.Size(53, 17);
            this.rbTpPagar.TabIndex = 0;
            this.rbTpPagar.TabStop = true;
            this.rbTpPagar.Text = "Pagar";
            this.rbTpPagar.UseVisualStyleBackColor = true;
            this.rbTpPagar.CheckedChanged += new System.EventHandler(this.rbTp_CheckedChanged);
            this.rbTpPagar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbTpPagar_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(396, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Entrada : ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(396, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Emissão : ";
            // 
            // lblDtEntrada
            // 
            this.lblDtEntrada.AutoSize = true;
            this.lblDtEntrada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDtEntrada.Location = new System.Drawing.Point(455, 5);
            this.lblDtEntrada.Name = "lblDtEntrada";
            this.lblDtEntrada.Size = new System.Drawing.Size(77, 13);
            this.lblDtEntrada.TabIndex = 7;
            this.lblDtEntrada.Text = "dd/MM/yyyy";
            // 
            // txtDtEmissao
            // 
            this.txtDtEmissao.AsDateTime = new System.DateTime(2010, 5, 19, 16, 21, 39, 725);
            this.txtDtEmissao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDtEmissao.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Data;
            this.txtDtEmissao.DestacaValorNegativo = false;
            this.txtDtEmissao.Location = new System.Drawing.Point(457, 21);
            this.txtDtEmissao.Name = "txtDtEmissao";
            this.txtDtEmissao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtEmissao.Size = new System.Drawing.Size(104, 20);
            this.txtDtEmissao.TabIndex = 9;
            this.txtDtEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDtEmissao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCodCliForn
            // 
            this.txtCodCliForn.AsDateTime = new System.DateTime(2010, 5, 19, 16, 21, 39, 710);
            this.txtCodCliForn.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodCliForn.AutoFormat = false;
            this.txtCodCliForn.AutoSelectNextControl = false;
            this.txtCodCliForn.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Inteiro;
            this.txtCodCliForn.DestacaValorNegativo = false;
            this.txtCodCliForn.Location = new System.Drawing.Point(9, 65);
            this.txtCodCliForn.MaxLength = 5;
            this.txtCodCliForn.Name = "txtCodCliForn";
            this.txtCodCliForn.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodCliForn.Size = new System.Drawing.Size(54, 20);
            this.txtCodCliForn.TabIndex = 10;
            this.txtCodCliForn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCliForn.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodCliForn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCliForn_KeyDown);
            this.txtCodCliForn.Leave += new System.EventHandler(this.txtCodCliForn_Leave);
            // 
            // lblCliForn
            // 
            this.lblCliForn.AutoSize = true;
            this.lblCliForn.Location = new System.Drawing.Point(6, 47);
            this.lblCliForn.Name = "lblCliForn";
            this.lblCliForn.Size = new System.Drawing.Size(98, 13);
            this.lblCliForn.TabIndex = 13;
            this.lblCliForn.Text = "Fornecedor/Cliente";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Situação do título";
            // 
            // txtCodSitTitulo
            // 
            this.txtCodSitTitulo.AsDateTime = new System.DateTime(2010, 5, 19, 16, 21, 39, 679);
            this.txtCodSitTitulo.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodSitTitulo.AutoFormat = false;
            this.txtCodSitTitulo.AutoSelectNextControl = false;
            this.txtCodSitTitulo.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Inteiro;
            this.txtCodSitTitulo.DestacaValorNegativo = false;
            this.txtCodSitTitulo.Location = new System.Drawing.Point(9, 107);
            this.txtCodSitTitulo.MaxLength = 5;
            this.txtCodSitTitulo.Name = "txtCodSitTitulo";
            this.txtCodSitTitulo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodSitTitulo.Size = new System.Drawing.Size(54, 20);
            this.txtCodSitTitulo.TabIndex = 14;
            this.txtCodSitTitulo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodSitTitulo.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodSitTitulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodSitTitulo_KeyDown);
            this.txtCodSitTitulo.Leave += new System.EventHandler(this.txtCodSitTitulo_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 131);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Administradora";
            // 
            // txtCodAdministradora
            // 
            this.txtCodAdministradora.AsDateTime = new System.DateTime(2010, 5, 19, 16, 21, 39, 647);
            this.txtCodAdministradora.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodAdministradora.AutoFormat = false;
            this.txtCodAdministradora.AutoSelectNextControl = false;
            this.txtCodAdministradora.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Inteiro;
            this.txtCodAdministradora.DestacaValorNegativo = false;
            this.txtCodAdministradora.Location = new System.Drawing.Point(9, 149);
            this.txtCodAdministradora.MaxLength = 5;
            this.txtCodAdministradora.Name = "txtCodAdministradora";
            this.txtCodAdministradora.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodAdministradora.Size = new System.Drawing.Size(54, 20);
            this.txtCodAdministradora.TabIndex = 18;
            this.txtCodAdministradora.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodAdministradora.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodAdministradora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodAdministradora_KeyDown);
            this.txtCodAdministradora.Leave += new System.EventHandler(this.txtCodAdministradora_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 173);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Histórico";
            // 
            // txtHistorico
            // 
            this.txtHistorico.AsDateTime = new System.DateTime(2010, 5, 19, 16, 21, 39, 616);
            this.txtHistorico.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHistorico.DestacaValorNegativo = false;
            this.txtHistorico.Location = new System.Drawing.Point(9, 189);
            this.txtHistorico.MaxLength = 200;
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtHistorico.Size = new System.Drawing.Size(378, 20);
            this.txtHistorico.TabIndex = 23;
            this.txtHistorico.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtHistorico.TextChanged += new System.EventHandler(this.txtHistorico_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(422, 173);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Vencimento";
            // 
            // txtDtVencimento
            // 
            this.txtDtVencimento.AsDateTime = new System.DateTime(2010, 5, 19, 16, 21, 39, 601);
            this.txtDtVencimento.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDtVencimento.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Data;
            this.txtDtVencimento.DestacaValorNegativo = false;
            this.txtDtVencimento.Location = new System.Drawing.Point(425, 189);
            this.txtDtVencimento.Name = "txtDtVencimento";
            this.txtDtVencimento.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtVencimento.Size = new System.Drawing.Size(79, 20);
            this.txtDtVencimento.TabIndex = 25;
            this.txtDtVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDtVencimento.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 211);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "Juro/dia(%)";
            // 
            // txtJurosDias
            // 
            this.txtJurosDias.AsDateTime = new System.DateTime(2010, 5, 19, 16, 21, 39, 570);
            this.txtJurosDias.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtJurosDias.DestacaValorNegativo = false;
            this.txtJurosDias.Location = new System.Drawing.Point(9, 228);
            this.txtJurosDias.Name = "txtJurosDias";
            this.txtJurosDias.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtJurosDias.Size = new System.Drawing.Size(54, 20);
            this.txtJurosDias.TabIndex = 28;
            this.txtJurosDias.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(66, 211);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 13);
            this.label12.TabIndex = 29;
            this.label12.Text = "Forma Pgto";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(221, 211);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(106, 13);
            this.label13.TabIndex = 30;
            this.label13.Text = "Operação Financeira";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(390, 211);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 31;
            this.label14.Text = "Vendedor";
            // 
            // cmbFormaPgto
            // 
            this.cmbFormaPgto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaPgto.FormattingEnabled = true;
            this.cmbFormaPgto.Location = new System.Drawing.Point(69, 227);
            this.cmbFormaPgto.Name = "cmbFormaPgto";
            this.cmbFormaPgto.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbFormaPgto.Size = new System.Drawing.Size(149, 21);
            this.cmbFormaPgto.TabIndex = 32;
            this.cmbFormaPgto.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cmbFormaPgto.SelectedIndexChanged += new System.EventHandler(this.cmbFormaPgto_SelectedIndexChanged);
            this.cmbFormaPgto.TextChanged += new System.EventHandler(this.cmbFormaPgto_TextChanged);
            // 
            // cmbOperFinanc
            // 
            this.cmbOperFinanc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperFinanc.FormattingEnabled = true;
            this.cmbOperFinanc.Location = new System.Drawing.Point(224, 227);
            this.cmbOperFinanc.Name = "cmbOperFinanc";
            this.cmbOperFinanc.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbOperFinanc.Size = new System.Drawing.Size(163, 21);
            this.cmbOperFinanc.TabIndex = 33;
            this.cmbOperFinanc.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // cmbVendedores
            // 
            this.cmbVendedores.AutoSelectNextControl = false;
            this.cmbVendedores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendedores.FormattingEnabled = true;
            this.cmbVendedores.Location = new System.Drawing.Point(393, 227);
            this.cmbVendedores.Name = "cmbVendedores";
            this.cmbVendedores.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbVendedores.Size = new System.Drawing.Size(168, 21);
            this.cmbVendedores.TabIndex = 34;
            this.cmbVendedores.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cmbVendedores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVendedores_KeyDown);
            // 
            // cbPago
            // 
            this.cbPago.AutoSize = true;
            this.cbPago.Location = new System.Drawing.Point(510, 191);
            this.cbPago.Name = "cbPago";
            this.cbPago.Size = new System.Drawing.Size(51, 17);
            this.cbPago.TabIndex = 26;
            this.cbPago.Text = "Pago";
            this.cbPago.UseVisualStyleBackColor = true;
            this.cbPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPago_KeyDown);
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRazaoSocial.Location = new System.Drawing.Point(107, 67);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(454, 18);
            this.lblRazaoSocial.TabIndex = 35;
            // 
            // lblSitTitulo
            // 
            this.lblSitTitulo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSitTitulo.Location = new System.Drawing.Point(107, 109);
            this.lblSitTitulo.Name = "lblSitTitulo";
            this.lblSitTitulo.Size = new System.Drawing.Size(454, 18);
            this.lblSitTitulo.TabIndex = 36;
            // 
            // lblAdministradora
            // 
            this.lblAdministradora.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdministradora.Location = new System.Drawing.Point(107, 151);
            this.lblAdministradora.Name = "lblAdministradora";
            this.lblAdministradora.Size = new System.Drawing.Size(454, 18);
            this.lblAdministradora.TabIndex = 37;
            // 
            // btnAdministradora
            // 
            this.btnAdministradora.Image = ((System.Drawing.Image)(resources.GetObject("btnAdministradora.Image")));
            this.btnAdministradora.Location = new System.Drawing.Point(69, 147);
            this.btnAdministradora.Name = "btnAdministradora";
            this.btnAdministradora.Size = new System.Drawing.Size(32, 23);
            this.btnAdministradora.TabIndex = 19;
            this.btnAdministradora.UseVisualStyleBackColor = true;
            this.btnAdministradora.Click += new System.EventHandler(this.btnAdministradora_Click);
            // 
            // btnSitTitulo
            // 
            this.btnSitTitulo.Image = ((System.Drawing.Image)(resources.GetObject("btnSitTitulo.Image")));
            this.btnSitTitulo.Location = new System.Drawing.Point(69, 105);
            this.btnSitTitulo.Name = "btnSitTitulo";
            this.btnSitTitulo.Size = new System.Drawing.Size(32, 23);
            this.btnSitTitulo.TabIndex = 15;
            this.btnSitTitulo.UseVisualStyleBackColor = true;
            this.btnSitTitulo.Click += new System.EventHandler(this.btnSitTitulo_Click);
            // 
            // btnCliForn
            // 
            this.btnCliForn.Image = global::WELRARIO.Properties.Resources.BUSCAPEQ;
            this.btnCliForn.Location = new System.Drawing.Point(69, 63);
            this.btnCliForn.Name = "btnCliForn";
            this.btnCliForn.Size = new System.Drawing.Size(32, 23);
            this.btnCliForn.TabIndex = 11;
            this.btnCliForn.UseVisualStyleBackColor = true;
            this.btnCliForn.Click += new System.EventHandler(this.btnCliForn_Click);
            // 
            // lblTeclasCount
            // 
            this.lblTeclasCount.AutoSize = true;
            this.lblTeclasCount.Location = new System.Drawing.Point(352, 173);
            this.lblTeclasCount.Name = "lblTeclasCount";
            this.lblTeclasCount.Size = new System.Drawing.Size(36, 13);
            this.lblTeclasCount.TabIndex = 38;
            this.lblTeclasCount.Text = "0/200";
            // 
            // mdfLancFin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 322);
            this.Name = "mdfLancFin";
            this.Text = "Lançamento Financeiro";
            this.Load += new System.EventHandler(this.NewMdfLancFin_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.grpTipo.ResumeLayout(false);
            this.grpTipo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label1;
        private kcmTextBox txtNrTitulo;
        private kcmTextBox txtVlrTitulo;
        private Label label2;
        private GroupBox grpTipo;
        private RadioButton rbTpReceber;
        private RadioButton rbTpPagar;
        private Label lblDtEntrada;
        private Label label4;
        private Label label3;
        private kcmTextBox txtDtEmissao;
        private kcmTextBox txtCodCliForn;
        private Label lblCliForn;
        private Button btnCliForn;
        private Label label8;
        private Button btnAdministradora;
        private kcmTextBox txtCodAdministradora;
        private Label label7;
        private Button btnSitTitulo;
        private kcmTextBox txtCodSitTitulo;
        private kcmTextBox txtDtVencimento;
        private Label label10;
        private kcmTextBox txtHistorico;
        private Label label9;
        private Label label11;
        private kcmTextBox txtJurosDias;
        private kcmCombobox cmbVendedores;
        private kcmCombobox cmbOperFinanc;
        private kcmCombobox cmbFormaPgto;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label15;
        private Button btnBanco;
        private kcmTextBox txtCodBanco;
        private kcmTextBox txtNrCheque;
        private Label label18;
        private kcmTextBox txtConta;
        private Label label17;
        private kcmTextBox txtAgencia;
        private Label label16;
        private Button btnRemover;
        private Button btnAdicionar;
        private kcmListview lstRateios;
        private kcmTextBox txtRestante;
        private Label label19;
        private CheckBox cbPago;
        private Label lblAdministradora;
        private Label lblSitTitulo;
        private Label lblRazaoSocial;
        private Label lblBanco;
        private Label label5;
        private kcmTextBox txtLinhaDig;
        private GroupBox groupBox1;
        private Button btnLinhaDig;
        private Label lblTeclasCount;

    }
}

/*
 * Edits one current-account row of the CDCONTACORR table, keyed by CODCONTA, in a form derived
 * from mdlBaseEdit. On load, Insert mode shows a generated code and Update mode copies the stored
 * row into the controls. The bank code is checked against CDBANCOS by PesquisaBanco, either from a
 * typed code or from an AdvancedQuery picker. The accounting plan entry goes through
 * setEditPlanoContas, which keeps its id in txtCodContabil.Tag. ToConfirm first runs
 * FaltaPreencher, then refills Global.Dados.sa with the control values, inserts or updates the
 * row, and calls base.ToConfirm only when that write returns true.
 */
#region [Referências do NameSpace]
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Kcms.Models;
using Kcms.Controls;
using Kcms.Dialog;
using Kcms.Database;
using Kcms.Forms;

using Kcms.Class;
#endregion


namespace WELRARIO
{
	/// <summary>
	/// Most controls sit on the inherited tbGeneral tab page, and the inherited btnConfirmar and
	/// btnCancelar are placed below it.
	/// </summary>
	public class mdfCadContaCorrente : mdlBaseEdit
   {
      private CheckBox cbInativo;
        private Label lblSaldoAbertura;
        private Label label7;
        private CheckBox cbContaBancaria;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label lblDescrBanco;
        private Button btnCriaBanco;
        private Button btnPesqBanco;
        private Label label3;
        private Label label2;
        private Label lblCodigo;
        private kcmTextBox txtSaldo;
        private TextBox txtCodContabil;
        private Button btnPlanoContabilCred;
        private Label label8;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private kcmTextBox txtCarteira;
        private kcmTextBox txtConvenio;
        private kcmTextBox txtCodCedente;
        private kcmTextBox txtModalidade;
        private Label lblDescrPlanoContas;
        private kcmTextBox txtEspecieDoc;
        private Label label13;
        private kcmTextBox txtDescricao;
        private kcmTextBox txtCodBanco;
        private kcmTextBox txtAgencia;
        private kcmTextBox txtContaCorrente;
        private Label label1;
      private System.ComponentModel.IContainer components = null;

      public mdfCadContaCorrente()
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

      #region Código gerado pelo Windows Form Designer

      /// <summary>
      /// Método necessário para suporte ao Designer - não modifique 
      /// o conteúdo deste método com o editor de códigos.
      /// </summary>
      private void InitializeComponent()
      {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdfCadContaCorrente));
            this.cbInativo = new System.Windows.Forms.CheckBox();
            this.lblSaldoAbertura = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbContaBancaria = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDescrBanco = new System.Windows.Forms.Label();
            this.btnCriaBanco = new System.Windows.Forms.Button();
            this.btnPesqBanco = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSaldo = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCodContabil = new System.Windows.Forms.TextBox();
            this.btnPlanoContabilCred = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtModalidade = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCodCedente = new Kcms.Controls.kcmTextBox(this.components);
            this.txtConvenio = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCarteira = new Kcms.Controls.kcmTextBox(this.components);
            this.lblDescrPlanoContas = new System.Windows.Forms.Label();
            this.txtEspecieDoc = new Kcms.Controls.kcmTextBox(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.txtDescricao = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCodBanco = new Kcms.Controls.kcmTextBox(this.components);
            this.txtAgencia = new Kcms.Controls.kcmTextBox(this.components);
            this.txtContaCorrente = new Kcms.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtEspecieDoc);
            this.tbGeneral.Controls.Add(this.lblDescrPlanoContas);
            this.tbGeneral.Controls.Add(this.txtCarteira);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.txtConvenio);
            this.tbGeneral.Controls.Add(this.txtCodCedente);
            this.tbGeneral.Controls.Add(this.txtCodBanco);
            this.tbGeneral.Controls.Add(this.txtAgencia);
            this.tbGeneral.Controls.Add(this.txtContaCorrente);
            this.tbGeneral.Controls.Add(this.txtModalidade);
            this.tbGeneral.Controls.Add(this.label12);
            this.tbGeneral.Controls.Add(this.label11);
            this.tbGeneral.Controls.Add(this.label10);
            this.tbGeneral.Controls.Add(this.label13);
            this.tbGeneral.Controls.Add(this.label9);
            this.tbGeneral.Controls.Add(this.txtCodContabil);
            this.tbGeneral.Controls.Add(this.btnPlanoContabilCred);
            this.tbGeneral.Controls.Add(this.label8);
            this.tbGeneral.Controls.Add(this.txtSaldo);
            this.tbGeneral.Controls.Add(this.cbInativo);
            this.tbGeneral.Controls.Add(this.lblSaldoAbertura);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.cbContaBancaria);
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.lblDescrBanco);
            this.tbGeneral.Controls.Add(this.btnCriaBanco);
            this.tbGeneral.Controls.Add(this.btnPesqBanco);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(583, 204);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(591, 230);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(509, 241);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(413, 241);
            this.btnConfirmar.TabIndex = 1;
            // 
            // cbInativo
            // 
            this.cbInativo.AutoSize = true;
            this.cbInativo.Location = new System.Drawing.Point(519, 175);
            this.cbInativo.Name = "cbInativo";
            this.cbInativo.Size = new System.Drawing.Size(58, 17);
            this.cbInativo.TabIndex = 32;
            this.cbInativo.Text = "Inativo";
            this.cbInativo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbInativo_KeyDown);
            // 
            // lblSaldoAbertura
            // 
            this.lblSaldoAbertura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldoAbertura.Location = new System.Drawing.Point(480, 11);
            this.lblSaldoAbertura.Name = "lblSaldoAbertura";
            this.lblSaldoAbertura.Size = new System.Drawing.Size(96, 14);
            this.lblSaldoAbertura.TabIndex = 3;
            this.lblSaldoAbertura.Text = "0,0000";
            this.lblSaldoAbertura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(393, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Saldo Abertura";
            // 
            // cbContaBancaria
            // 
            this.cbContaBancaria.Checked = true;
            this.cbContaBancaria.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbContaBancaria.Location = new System.Drawing.Point(347, 30);
            this.cbContaBancaria.Name = "cbContaBancaria";
            this.cbContaBancaria.Size = new System.Drawing.Size(104, 24);
            this.cbContaBancaria.TabIndex = 6;
            this.cbContaBancaria.Text = "Conta Bancária";
            this.cbContaBancaria.CheckedChanged += new System.EventHandler(this.cbContaBancaria_CheckedChanged);
            this.cbContaBancaria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbContaBancaria_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(436, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Saldo";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(194, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Conta Corrente";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(3, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Agência";
            // 
            // lblDescrBanco
            // 
            this.lblDescrBanco.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescrBanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrBanco.Location = new System.Drawing.Point(166, 59);
            this.lblDescrBanco.Name = "lblDescrBanco";
            this.lblDescrBanco.Size = new System.Drawing.Size(410, 14);
            this.lblDescrBanco.TabIndex = 11;
            // 
            // btnCriaBanco
            // 
            this.btnCriaBanco.Image = ((System.Drawing.Image)(resources.GetObject("btnCriaBanco.Image")));
            this.btnCriaBanco.Location = new System.Drawing.Point(128, 56);
            this.btnCriaBanco.Name = "btnCriaBanco";
            this.btnCriaBanco.Size = new System.Drawing.Size(32, 21);
            this.btnCriaBanco.TabIndex = 10;
            // 
            // btnPesqBanco
            // 
            this.btnPesqBanco.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqBanco.Image = global::WELRARIO.Properties.Resources.BUSCAPEQ;
            this.btnPesqBanco.Location = new System.Drawing.Point(97, 56);
            this.btnPesqBanco.Name = "btnPesqBanco";
            this.btnPesqBanco.Size = new System.Drawing.Size(32, 21);
            this.btnPesqBanco.TabIndex = 9;
            this.btnPesqBanco.Click += new System.EventHandler(this.btnPesqBanco_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(3, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Banco";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(3, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Descrição";
            // 
            // lblCodigo
            // 
            this.lblCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.Location = new System.Drawing.Point(64, 11);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(44, 14);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "00000";
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código";
            // 
            // txtSaldo
            // 
            this.txtSaldo.AsDateTime = new System.DateTime(2011, 5, 20, 10, 50, 2, 503);
            this.txtSaldo.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSaldo.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.DOUBLE;
            this.txtSaldo.DestacaValorNegativo = false;
            this.txtSaldo.Location = new System.Drawing.Point(476, 84);
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtSaldo.Size = new System.Drawing.Size(100, 20);
            this.txtSaldo.TabIndex = 17;
            this.txtSaldo.Text = "0,00";
            this.txtSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSaldo.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCodContabil
            // 
            this.txtCodContabil.Location = new System.Drawing.Point(114, 113);
            this.txtCodContabil.Name = "txtCodContabil";
            this.txtCodContabil.ReadOnly = true;
            this.txtCodContabil.Size = new System.Drawing.Size(113, 20);
            this.txtCodContabil.TabIndex = 19;
            // 
            // btnPlanoContabilCred
            // 
            this.btnPlanoContabilCred.Image = global::WELRARIO.Properties.Resources.BUSCAPEQ;
            this.btnPlanoContabilCred.Location = new System.Drawing.Point(233, 111);
            this.btnPlanoContabilCred.Name = "btnPlanoContabilCred";
            this.btnPlanoContabilCred.Size = new System.Drawing.Size(29, 23);
            this.btnPlanoContabilCred.TabIndex = 20;
            this.btnPlanoContabilCred.UseVisualStyleBackColor = true;
            this.btnPlanoContabilCred.Click += new System.EventHandler(this.btnPlanoContabilCred_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 116);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 17);
            this.label8.TabIndex = 18;
            this.label8.Text = "Cód. Plano Contábil";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 173);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "Cód.Cedente";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 144);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Modalidade";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(172, 147);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "Convênio";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(309, 144);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Carteira";
            // 
            // txtModalidade
            // 
            this.txtModalidade.AsDateTime = new System.DateTime(2011, 5, 20, 10, 50, 2, 449);
            this.txtModalidade.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtModalidade.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.INT;
            this.txtModalidade.DestacaValorNegativo = false;
            this.txtModalidade.Location = new System.Drawing.Point(74, 141);
            this.txtModalidade.MaxLength = 20;
            this.txtModalidade.Name = "txtModalidade";
            this.txtModalidade.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtModalidade.Size = new System.Drawing.Size(74, 20);
            this.txtModalidade.TabIndex = 23;
            this.txtModalidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtModalidade.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCodCedente
            // 
            this.txtCodCedente.AsDateTime = new System.DateTime(2011, 5, 20, 10, 50, 2, 437);
            this.txtCodCedente.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodCedente.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.INT;
            this.txtCodCedente.DestacaValorNegativo = false;
            this.txtCodCedente.Location = new System.Drawing.Point(74, 170);
            this.txtCodCedente.MaxLength = 30;
            this.txtCodCedente.Name = "txtCodCedente";
            this.txtCodCedente.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodCedente.Size = new System.Drawing.Size(209, 20);
            this.txtCodCedente.TabIndex = 29;
            this.txtCodCedente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCedente.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtConvenio
            // 
            this.txtConvenio.AsDateTime = new System.DateTime(2011, 5, 20, 10, 50, 2, 433);
            this.txtConvenio.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtConvenio.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.INT;
            this.txtConvenio.DestacaValorNegativo = false;
            this.txtConvenio.Location = new System.Drawing.Point(230, 141);
            this.txtConvenio.MaxLength = 20;
            this.txtConvenio.Name = "txtConvenio";
            this.txtConvenio.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtConvenio.Size = new System.Drawing.Size(53, 20);
            this.txtConvenio.TabIndex = 25;
            this.txtConvenio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtConvenio.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCarteira
            // 
            this.txtCarteira.AsDateTime = new System.DateTime(2011, 5, 20, 10, 50, 2, 427);
            this.txtCarteira.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCarteira.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCarteira.DestacaValorNegativo = false;
            this.txtCarteira.Location = new System.Drawing.Point(382, 141);
            this.txtCarteira.MaxLength = 20;
            this.txtCarteira.Name = "txtCarteira";
            this.txtCarteira.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCarteira.Size = new System.Drawing.Size(195, 20);
            this.txtCarteira.TabIndex = 27;
            this.txtCarteira.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblDescrPlanoContas
            // 
            this.lblDescrPlanoContas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescrPlanoContas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrPlanoContas.Location = new System.Drawing.Point(268, 115);
            this.lblDescrPlanoContas.Name = "lblDescrPlanoContas";
            this.lblDescrPlanoContas.Size = new System.Drawing.Size(308, 18);
            this.lblDescrPlanoContas.TabIndex = 21;
            // 
            // txtEspecieDoc
            // 
            this.txtEspecieDoc.AsDateTime = new System.DateTime(2011, 5, 20, 10, 50, 2, 415);
            this.txtEspecieDoc.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtEspecieDoc.DestacaValorNegativo = false;
            this.txtEspecieDoc.Location = new System.Drawing.Point(382, 167);
            this.txtEspecieDoc.MaxLength = 5;
            this.txtEspecieDoc.Name = "txtEspecieDoc";
            this.txtEspecieDoc.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtEspecieDoc.Size = new System.Drawing.Size(100, 20);
            this.txtEspecieDoc.TabIndex = 31;
            this.txtEspecieDoc.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(309, 173);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 13);
            this.label13.TabIndex = 30;
            this.label13.Text = "Espécie Doc.";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2011, 5, 20, 10, 50, 2, 430);
            this.txtDescricao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.DestacaValorNegativo = false;
            this.txtDescricao.Location = new System.Drawing.Point(64, 30);
            this.txtDescricao.MaxLength = 30;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(268, 20);
            this.txtDescricao.TabIndex = 5;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCodBanco
            // 
            this.txtCodBanco.AsDateTime = new System.DateTime(2011, 5, 20, 10, 50, 2, 440);
            this.txtCodBanco.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodBanco.AutoSelectNextControl = false;
            this.txtCodBanco.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.INT;
            this.txtCodBanco.DestacaValorNegativo = false;
            this.txtCodBanco.Location = new System.Drawing.Point(64, 57);
            this.txtCodBanco.MaxLength = 3;
            this.txtCodBanco.Name = "txtCodBanco";
            this.txtCodBanco.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBanco.Size = new System.Drawing.Size(32, 20);
            this.txtCodBanco.TabIndex = 8;
            this.txtCodBanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodBanco.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodBanco.TextChanged += new System.EventHandler(this.txtCodBanco_TextChanged);
            this.txtCodBanco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBanco_KeyDown);
            this.txtCodBanco.Leave += new System.EventHandler(this.txtCodBanco_Leave);
            // 
            // txtAgencia
            // 
            this.txtAgencia.AsDateTime = new System.DateTime(2011, 5, 20, 10, 50, 2, 443);
            this.txtAgencia.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAgencia.DestacaValorNegativo = false;
            this.txtAgencia.Location = new System.Drawing.Point(64, 84);
            this.txtAgencia.MaxLength = 7;
            this.txtAgencia.Name = "txtAgencia";
            this.txtAgencia.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtAgencia.Size = new System.Drawing.Size(74, 20);
            this.txtAgencia.TabIndex = 13;
            this.txtAgencia.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtContaCorrente
            // 
            this.txtContaCorrente.AsDateTime = new System.DateTime(2011, 5, 20, 10, 50, 2, 446);
            this.txtContaCorrente.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtContaCorrente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContaCorrente.DestacaValorNegativo = false;
            this.txtContaCorrente.Location = new System.Drawing.Point(278, 85);
            this.txtContaCorrente.MaxLength = 10;
            this.txtContaCorrente.Name = "txtContaCorrente";
            this.txtContaCorrente.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtContaCorrente.Size = new System.Drawing.Size(109, 20);
            this.txtContaCorrente.TabIndex = 15;
            this.txtContaCorrente.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // mdfCadContaCorrente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(607, 270);
            this.Name = "mdfCadContaCorrente";
            this.Text = "Incluir Conta Corrente";
            this.Load += new System.EventHandler(this.mdfCadContaCorrente_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Fills the controls from the row whose CODCONTA equals ID.ToInt(). When no row matches,
      /// every control keeps its designer default. The DataSet returned by the query is disposed in
      /// the finally block.
      /// </summary>
      private void CarregaValoresAlteracao()
      {
         DataSet pDataSet = new DataSet("dsPesqConta");
         try
         {
            pDataSet = Global.Dados.db.AsDataset("SELECT * FROM CDCONTACORR WHERE CODCONTA = " + ID.ToInt().ToString(), "CODCONTA");
            if (pDataSet.Tables[0].Rows.Count > 0)
            {
               lblCodigo.Text = ID.ToInt().ToString();
               txtDescricao.Text = ConvertValue.ToString("DESCRICAO", pDataSet);
               txtCodBanco.Text = ConvertValue.ToString("CODBANCO", pDataSet);
               txtAgencia.Text = ConvertValue.ToString("AGENCIA", pDataSet);
               txtContaCorrente.Text = ConvertValue.ToString("NRCONTACORR", pDataSet);
               txtSaldo.AsDecimal = ConvertValue.ToDecimal("SALDO", pDataSet);
               cbContaBancaria.Checked = ConvertValue.ToBool("CONTABANCARIA", pDataSet);
               // SALDOABERTURA is kept only as label text, and ToConfirm reads it back from there.
               // The "#,##0.00" format follows the current culture, so 1234.5 shows as 1,234.50 or
               // 1.234,50.
               lblSaldoAbertura.Text = ConvertValue.ToDecimal("SALDOABERTURA", pDataSet).ToString("#,##0.00");
               cbInativo.Checked = ConvertValue.ToBool("INATIVO", pDataSet);

               txtCodCedente.Text = ConvertValue.ToString("CODCEDENTE", pDataSet);
               txtModalidade.Text = ConvertValue.ToString("MODALIDADE", pDataSet);
               txtConvenio.Text = ConvertValue.ToString("CONVENIO", pDataSet);
               txtCarteira.Text = ConvertValue.ToString("CARTEIRA", pDataSet);
               txtEspecieDoc.Text = ConvertValue.ToString("ESPECIEDOC", pDataSet);

               // The id is stored in txtCodContabil.Tag even when it is 0, and ToConfirm then
               // leaves IDPLANO_CTA_CONTABIL out of the field list.
               setEditPlanoContas(ConvertValue.ToInt("IDPLANO_CTA_CONTABIL", pDataSet));

               // Setting txtCodBanco.Text above fired txtCodBanco_TextChanged, which blanked
               // lblDescrBanco. This lookup refills the label, and FaltaPreencher relies on that
               // label to accept the bank.
               if (txtCodBanco.Text != "")
               {
                  PesquisaBanco(txtCodBanco.Text);
               }
            }
         }
         finally
         {
            pDataSet.Dispose();
         }
      }

      private void mdfCadContaCorrente_Load(object sender, EventArgs e)

      {
         if (StatusForm == enmStatusForm.Insert)
         {
            // The generated code is only displayed here. The stored code is the out value returned
            // by the Insert call in ToConfirm.
            lblCodigo.Text = (Global.Dados.dbu.GeneratorID("CDCONTACORR", "CODCONTA", enmTypeGenerator.WhithOut)).ToString();
         }
         else if (StatusForm == enmStatusForm.Update)
         {
            CarregaValoresAlteracao();
            // The balance stays locked in Update mode, because cbContaBancaria_CheckedChanged
            // touches txtSaldo only while inserting.
            txtSaldo.Enabled = false;
         }

         txtDescricao.Select();
      }

      /// <summary>
      /// Fires only when the checked state changes. The designer starts the box checked, so a new
      /// record begins with every bank field enabled. Disabling a field does not clear it, so
      /// ToConfirm still writes whatever it holds.
      /// </summary>
      private void cbContaBancaria_CheckedChanged(object sender, EventArgs e)
      {
         txtCodBanco.Enabled = cbContaBancaria.Checked;
         txtAgencia.Enabled = cbContaBancaria.Checked;
         txtContaCorrente.Enabled = cbContaBancaria.Checked;
         btnPesqBanco.Enabled = cbContaBancaria.Checked;
         btnCriaBanco.Enabled = cbContaBancaria.Checked;

         txtCodContabil.Enabled = cbContaBancaria.Checked;
         btnPlanoContabilCred.Enabled = cbContaBancaria.Checked;
         lblDescrPlanoContas.Enabled = cbContaBancaria.Checked;
         txtModalidade.Enabled = cbContaBancaria.Checked;
         txtConvenio.Enabled = cbContaBancaria.Checked;
         txtCarteira.Enabled = cbContaBancaria.Checked;
         txtCodCedente.Enabled = cbContaBancaria.Checked;
         txtEspecieDoc.Enabled = cbContaBancaria.Checked;

         if (StatusForm == enmStatusForm.Insert)
         {
            txtSaldo.Enabled = cbContaBancaria.Checked;
         }
      }

      /// <summary>
      /// The code box and the description label are cleared first, so a cancelled picker or a
      /// failed lookup leaves both blank. An empty argument opens the picker, and a confirmed
      /// choice supplies the code.
      /// </summary>
      private void PesquisaBanco(string CodBanco)
      {
         txtCodBanco.Text = "";
         lblDescrBanco.Text = "";

         string vSql = @"SELECT CODBANCO, DESCRICAO FROM CDBANCOS";

         if (CodBanco == "")
         {
            AdvancedQuery Frm = new AdvancedQuery(Global.Dados.db, "CONTACORRENTE", "BANCO");
            Frm.Sql = vSql;
            Frm.AddColumn("Código", "CODBANCO", 90);
            Frm.AddColumn("Descrição", "DESCRICAO", 240);

            if (Frm.Confirmed())
            {
               CodBanco = Frm.ID.ToString();
            }
         }

         if (CodBanco != "")
         {
            int vCodBanco;
            // Text that does not parse leaves vCodBanco at 0, so the query becomes WHERE CODBANCO
            // = 0. An input of "12" queries WHERE CODBANCO = 12.
            int.TryParse(CodBanco, out vCodBanco);
            DataSet pDataSet = Global.Dados.db.AsDataset(vSql + " WHERE CODBANCO = " + vCodBanco.ToString());
            if (pDataSet.Tables.Count > 0 && pDataSet.Tables[0].Rows.Count > 0)
            {
               // The code is written before the description, because writing the code fires
               // TextChanged, which blanks the label. In the reverse order the description would
               // be wiped.
               txtCodBanco.Text = ConvertValue.ToString("CODBANCO", pDataSet);
               lblDescrBanco.Text = ConvertValue.ToString("DESCRICAO", pDataSet);
               txtAgencia.Select();
            }
            else
            {
               Msg.Information("Banco não encontrado. Favor verificar!");
               txtCodBanco.Text = "";
               lblDescrBanco.Text = "";
            }
         }
      }

      private void btnPesqBanco_Click(object sender, EventArgs e)
      {
         PesquisaBanco("");
      }

      /// <summary>
      /// Blank input and input that reads as 0 are skipped, so tabbing past an empty field does not
      /// raise the "not found" message.
      /// </summary>
      private void txtCodBanco_Leave(object sender, EventArgs e)
      {
         if (txtCodBanco.Text != "" && txtCodBanco.AsInt != 0)
         {
            PesquisaBanco(txtCodBanco.Text);
         }
      }

      /// <summary>
      /// Enter always runs the lookup, even on empty text, which opens the picker. Focus moves on
      /// only when a code survives the lookup.
      /// </summary>
      private void txtCodBanco_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyData == Keys.Return)
         {
            PesquisaBanco(txtCodBanco.Text);
            if (txtCodBanco.Text != "")
            {
               txtAgencia.Select();
            }
         }
      }

      /// <summary>
      /// Returns true when something required is missing. Each check appends only while sMsg is
      /// still empty, so at most one item is reported and focus goes to the first gap in this
      /// order. If both the description and the agency are blank, only " - A Descrição" is shown.
      /// </summary>
      private bool FaltaPreencher()
      {
         String sMsg = "";
         if (txtDescricao.Text == "")
         {
            if (sMsg == "")
            {
               txtDescricao.Select();
               sMsg += " - A Descrição" + "\n";
            }
         }
         if (cbContaBancaria.Checked)
         {
            // The bank counts as filled only when a lookup has set lblDescrBanco. A code that was
            // typed but never looked up, or that failed the lookup, is reported as missing.
            if (lblDescrBanco.Text == "")
            {
               if (sMsg == "")
               {

                  sMsg += " - Código do banco";
                  txtCodBanco.Select();
               }
            }
            if (txtAgencia.Text == "")
            {
               if (sMsg == "")
               {

                  sMsg += " - A agencia";
                  txtAgencia.Select();
               }
            }
            if (txtContaCorrente.Text == "")
            {
               if (sMsg == "")
               {

                  sMsg += " - O nr da conta " + "\n";
                  txtContaCorrente.Select();
               }
            }
            if (txtEspecieDoc.Text == "")
            {
               if (sMsg == "")
               {

                  sMsg += " - A espécie do documento " + "\n";
                  txtEspecieDoc.Select();
               }
            }
            // Modalidade and convênio are checked by numeric value, so an entry of "0" counts as
            // missing just like an empty box.
            if (txtModalidade.AsInt == 0)
            {
               if (sMsg == "")
               {

                  sMsg += " - A modalidade " + "\n";
                  txtModalidade.Select();
               }
            }
            if (txtConvenio.AsInt == 0)
            {
               if (sMsg == "")
               {

                  sMsg += " - O convênio " + "\n";
                  txtConvenio.Select();
               }
            }
            if (txtCarteira.Text == "")
            {
               if (sMsg == "")
               {

                  sMsg += " - A carteira " + "\n";
                  txtCarteira.Select();
               }
            }
            if (txtCodCedente.Text == "")
            {
               if (sMsg == "")
               {

                  sMsg += " - O cod. cedente " + "\n";
                  txtCodCedente.Select();
               }
            }
         }

            if (sMsg != "")
            {
               Msg.Warning("Falta preencher : " + "\n" + sMsg);
               return true;
            }
            else
               return false;
      }

      public override void ToConfirm()
      {
         if (FaltaPreencher() == true)
            return;

         // A single server timestamp supplies both DTALTER and HRALTER, so the saved date and time
         // come from the same instant.
         DateTime dbServer = Global.Dados.db.DateTimeServer();

         // The field list is cleared before it is refilled, so no fields are left over from an
         // earlier use of Global.Dados.sa.
         Global.Dados.sa.Clear();
         Global.Dados.sa.Table = "CDCONTACORR";
         Global.Dados.sa.AddField("DESCRICAO", txtDescricao.Text);
         Global.Dados.sa.AddField("CODBANCO", txtCodBanco.Text);
         Global.Dados.sa.AddField("AGENCIA", txtAgencia.Text);
         Global.Dados.sa.AddField("NRCONTACORR", txtContaCorrente.Text);
         Global.Dados.sa.AddField("SALDOABERTURA", ConvertValue.ToDecimal(lblSaldoAbertura.Text));
         Global.Dados.sa.AddField("SALDO", txtSaldo.AsDecimal);
         Global.Dados.sa.AddField("CONTABANCARIA", cbContaBancaria.Checked);
         // A Tag that is null or 0 means no plan entry was chosen, and the column is then left out
         // of the written fields.
         if (ConvertValue.ToInt(txtCodContabil.Tag) != 0)
         {
            Global.Dados.sa.AddField("IDPLANO_CTA_CONTABIL", ConvertValue.ToInt(txtCodContabil.Tag));
         }
         Global.Dados.sa.AddField("INATIVO", cbInativo.Checked);
         Global.Dados.sa.AddField("DTALTER", enmTypeDateField.Date, dbServer);
         Global.Dados.sa.AddField("HRALTER", enmTypeDateField.Time, dbServer);

         Global.Dados.sa.AddField("CODCEDENTE", txtCodCedente.Text);
         Global.Dados.sa.AddField("MODALIDADE", txtModalidade.AsInt);
         Global.Dados.sa.AddField("CONVENIO", txtConvenio.AsInt);
         Global.Dados.sa.AddField("CARTEIRA", txtCarteira.Text);
         Global.Dados.sa.AddField("ESPECIEDOC", txtEspecieDoc.Text);

         Boolean Result = false;

         // Insert returns the new CODCONTA through its out parameter. Update filters by the code
         // this form was opened with.
         if (StatusForm == enmStatusForm.Insert)
         {
            Int32 Codigo = 0;

            Result = Global.Dados.sa.Insert(out Codigo, "CODCONTA");
            ID.CentralObject = Codigo;
         }
         else
            Result = Global.Dados.sa.Update("WHERE CODCONTA = " + ID.ToInt().ToString());

         // When the write returns false, base.ToConfirm is skipped.
         if (Result)
         {
            base.ToConfirm();
         }
      }

      /// <summary>
      /// Looks up the plan entry by id, shows its code and description, and keeps the id in Tag,
      /// which ToConfirm saves as IDPLANO_CTA_CONTABIL.
      /// </summary>
      private void setEditPlanoContas(int IdPlanoContabil)
      {
         DataSet pDataSet = Global.Dados.db.AsDataset("SELECT CODPLANOCONTAS, DESCRICAO FROM PLANO_CTA_CONTABIL WHERE IDPLANO_CTA_CONTABIL = " + IdPlanoContabil.ToString());
         txtCodContabil.Text = ConvertValue.ToString("CODPLANOCONTAS", pDataSet);
         lblDescrPlanoContas.Text = ConvertValue.ToString("DESCRICAO", pDataSet);
         txtCodContabil.Tag = IdPlanoContabil;
      }

      /// <summary>
      /// Whatever id FNC.getIdPlanoContabil returns is passed straight to setEditPlanoContas.
      /// </summary>
      private void btnPlanoContabilCred_Click(object sender, EventArgs e)
      {
         setEditPlanoContas(FNC.getIdPlanoContabil());
      }

      private void txtConvenio_TextChanged(object sender, EventArgs e)
      {

      }

      /// <summary>
      /// Any edit to the bank code drops the previously found description. The bank then stays
      /// unconfirmed until PesquisaBanco succeeds again.
      /// </summary>
      private void txtCodBanco_TextChanged(object sender, EventArgs e)
      {
         lblDescrBanco.Text = "";
      }

      /// <summary>
      /// Enter on the checkbox moves focus to the bank code.
      /// </summary>
      private void cbContaBancaria_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return)
         {
            txtCodBanco.Select();
         }
      }

      /// <summary>
      /// Enter on Inativo moves focus to the confirm button.
      /// </summary>
      private void cbInativo_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return)
         {
            btnConfirmar.Select();
         }
      }
	}
}

/*
 * Runs a three-step wizard for discounting open receivables with a bank. Step 1 builds a SQL query
 * from the client, payment form, bank and date filters, loads the matching LANC_FIN rows into
 * Titulos and lists them with checkboxes. Step 2 lists the checked titles and, from BANCOS_TAXAS,
 * the banks and rates for their payment forms; checking a bank keeps only that row and sets
 * TaxaDesconto. Step 3 computes each title's discount, its net value and the totals, and
 * confirming it opens a current-account entry dialog for the net total, then writes a discount row
 * and status "DC" for each selected title. Titulos, Bancos, the rate and the totals are shared by
 * the tab handlers, so going back resets them.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using Kcms.Class;
using Kcms.Models;
using Kcms.Database;
using Kcms.Forms;
using System.Data;
using Kcms.Dialog;
using Kcms.Controls;
using System.ComponentModel;

namespace WELRARIO.Contas.Descontos_Cheques_Boletos
{
	/// <summary>
	/// Uses the base form's tab control tcEdit and its Confirm and Cancel buttons; the three step
	/// tabs go into tcEdit and btnVoltar sits beside the base buttons.
	/// </summary>
	public class DescontosChequesBoletos : mdlBaseEdit
	{
		/// <summary>
		/// One Financeiro per row of the last search, in the same order as the rows of lstPasso1;
		/// blnSelecionado on each marks the titles carried into steps 2 and 3.
		/// </summary>
		public ArrayList Titulos = new ArrayList();
		/// <summary>
		/// InfoBanco rows loaded for step 2; once a bank is checked, only that bank-and-form pair
		/// is left here.
		/// </summary>
		public ArrayList Bancos = new ArrayList();
		/// <summary>
		/// Data sets bound to the payment form and bank combo boxes in Load; the bank one gets an
		/// extra "&lt; Nenhum &gt;" row at index 0.
		/// </summary>
		public DataSet dsPesqForma = new DataSet();
		public DataSet dsPesqBanco = new DataSet();
		/// <summary>
		/// Monthly percentage rate of the chosen bank, set in lstBancos_ItemCheck; CalculaDesconto
		/// turns it into a daily rate.
		/// </summary>
		public decimal TaxaDesconto = 0;
		/// <summary>
		/// These totals are added to while lstResultados is built and are not cleared there, so
		/// btnVoltar_Click zeroes them before step 3 can be rebuilt.
		/// </summary>
		public decimal dcmTotDesconto = 0;
		public decimal dcmTotReceber = 0;
		public decimal dcmTotTitulos = 0;

		#region Codigo Gerado automaticamente pelo Win Forms Designer - Não Modificar!
		private System.Windows.Forms.TabPage tbPasso1;
		private System.Windows.Forms.TabPage tbPasso2;
		private System.Windows.Forms.Panel pnSelecoes;
		private System.Windows.Forms.Panel pnTituloseSelecionados;
		private System.Windows.Forms.GroupBox gbTitulosSelecionados;
		private System.Windows.Forms.ListView lstTitulosSelecionados;
		private System.Windows.Forms.Panel pnBancos;
		private System.Windows.Forms.GroupBox gbBancos;
		private System.Windows.Forms.ListView lstBancos;
		private System.Windows.Forms.Button btnVoltar;
		private System.Windows.Forms.GroupBox gbTitulos;
		private System.Windows.Forms.Panel pnFiltro;
		private System.Windows.Forms.Panel pnListView;
		private System.Windows.Forms.ListView lstPasso1;
		private System.Windows.Forms.GroupBox gbEmissaoVencimento;
		private System.Windows.Forms.DateTimePicker dtTermino;
		private System.Windows.Forms.DateTimePicker dtInicio;
		private System.Windows.Forms.RadioButton rbEmissao;
		private System.Windows.Forms.RadioButton rbVencimento;
		private System.Windows.Forms.Label lblFantasia;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblDescricaoCodigo;
		private System.Windows.Forms.TextBox txtCodigo;
		private System.Windows.Forms.Label lblRazaoSocial;
		private System.Windows.Forms.Button btnPesqDecricao;
		private System.Windows.Forms.Button btnPesquisar;
		private System.Windows.Forms.Label lblDatasPesquisa;
		private System.Windows.Forms.TabPage tbPasso3;
		private System.Windows.Forms.GroupBox gbResultado;
		private System.Windows.Forms.GroupBox gbSumario;
		private System.Windows.Forms.GroupBox gbLstResultados;
		private System.Windows.Forms.ListView lstResultados;
    private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtTotDesconto;
    private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtTotAReceber;
		private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox txtTotTitulos;
		private System.Windows.Forms.GroupBox gbFormaBanco;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cbFormaPgto;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox cbBancos;
		
		private System.ComponentModel.IContainer components = null;
		#endregion

		public DescontosChequesBoletos()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DescontosChequesBoletos));
			this.tbPasso1 = new System.Windows.Forms.TabPage();
			this.gbTitulos = new System.Windows.Forms.GroupBox();
			this.pnListView = new System.Windows.Forms.Panel();
			this.lstPasso1 = new System.Windows.Forms.ListView();
			this.pnFiltro = new System.Windows.Forms.Panel();
			this.gbFormaBanco = new System.Windows.Forms.GroupBox();
			this.cbBancos = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.cbFormaPgto = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.lblFantasia = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblDescricaoCodigo = new System.Windows.Forms.Label();
			this.txtCodigo = new System.Windows.Forms.TextBox();
			this.lblRazaoSocial = new System.Windows.Forms.Label();
			this.btnPesqDecricao = new System.Windows.Forms.Button();
			this.btnPesquisar = new System.Windows.Forms.Button();
			this.gbEmissaoVencimento = new System.Windows.Forms.GroupBox();
			this.rbVencimento = new System.Windows.Forms.RadioButton();
			this.rbEmissao = new System.Windows.Forms.RadioButton();
			this.dtTermino = new System.Windows.Forms.DateTimePicker();
			this.dtInicio = new System.Windows.Forms.DateTimePicker();
			this.lblDatasPesquisa = new System.Windows.Forms.Label();
			this.tbPasso2 = new System.Windows.Forms.TabPage();
			this.pnSelecoes = new System.Windows.Forms.Panel();
			this.pnBancos = new System.Windows.Forms.Panel();
			this.gbBancos = new System.Windows.Forms.GroupBox();
			this.lstBancos = new System.Windows.Forms.ListView();
			this.pnTituloseSelecionados = new System.Windows.Forms.Panel();
			this.gbTitulosSelecionados = new System.Windows.Forms.GroupBox();
			this.lstTitulosSelecionados = new System.Windows.Forms.ListView();
			this.btnVoltar = new System.Windows.Forms.Button();
			this.tbPasso3 = new System.Windows.Forms.TabPage();
			this.gbResultado = new System.Windows.Forms.GroupBox();
			this.gbLstResultados = new System.Windows.Forms.GroupBox();
			this.lstResultados = new System.Windows.Forms.ListView();
			this.gbSumario = new System.Windows.Forms.GroupBox();
			this.txtTotTitulos = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtTotAReceber = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtTotDesconto = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tcEdit.SuspendLayout();
			this.tbPasso1.SuspendLayout();
			this.gbTitulos.SuspendLayout();
			this.pnListView.SuspendLayout();
			this.pnFiltro.SuspendLayout();
			this.gbFormaBanco.SuspendLayout();
			this.gbEmissaoVencimento.SuspendLayout();
			this.tbPasso2.SuspendLayout();
			this.pnSelecoes.SuspendLayout();
			this.pnBancos.SuspendLayout();
			this.gbBancos.SuspendLayout();
			this.pnTituloseSelecionados.SuspendLayout();
			this.gbTitulosSelecionados.SuspendLayout();
			this.tbPasso3.SuspendLayout();
			this.gbResultado.SuspendLayout();
			this.gbLstResultados.SuspendLayout();
			this.gbSumario.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbGeneral
			// 
			this.tbGeneral.Location = new System.Drawing.Point(4, 25);
			this.tbGeneral.Size = new System.Drawing.Size(721, 402);
			// 
			// tcEdit
			// 
			this.tcEdit.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tcEdit.Controls.Add(this.tbPasso1);
			this.tcEdit.Controls.Add(this.tbPasso2);
			this.tcEdit.Controls.Add(this.tbPasso3);
			this.tcEdit.Location = new System.Drawing.Point(8, -24);
			this.tcEdit.Size = new System.Drawing.Size(729, 431);
			this.tcEdit.SelectedIndexChanged += new System.EventHandler(this.tcEditor_SelectedIndexChanged);
			this.tcEdit.Controls.SetChildIndex(this.tbPasso3, 0);
			this.tcEdit.Controls.SetChildIndex(this.tbPasso2, 0);
			this.tcEdit.Controls.SetChildIndex(this.tbPasso1, 0);
			this.tcEdit.Controls.SetChildIndex(this.tbGeneral, 0);
			// 
			// btnCancelar
			// 
			this.btnCancelar.Location = new System.Drawing.Point(629, 408);
			this.btnCancelar.TabIndex = 6;
			this.btnCancelar.Text = "Sair F4";
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// btnConfirmar
			// 
			this.btnConfirmar.Location = new System.Drawing.Point(521, 408);
			this.btnConfirmar.TabIndex = 5;
			this.btnConfirmar.Text = "Avançar F3";
			this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
			// 
			// tbPasso1
			// 
			this.tbPasso1.Controls.Add(this.gbTitulos);
			this.tbPasso1.Location = new System.Drawing.Point(4, 25);
			this.tbPasso1.Name = "tbPasso1";
			this.tbPasso1.Size = new System.Drawing.Size(721, 402);
			this.tbPasso1.TabIndex = 1;
			this.tbPasso1.Text = "Passo 1";
			// 
			// gbTitulos
			// 
			this.gbTitulos.Controls.Add(this.pnListView);
			this.gbTitulos.Controls.Add(this.pnFiltro);
			this.gbTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbTitulos.Location = new System.Drawing.Point(0, 0);
			this.gbTitulos.Name = "gbTitulos";
			this.gbTitulos.Size = new System.Drawing.Size(721, 402);
			this.gbTitulos.TabIndex = 0;
			this.gbTitulos.TabStop = false;
			this.gbTitulos.Text = "Selecione os títulos a serem descontados";
			// 
			// pnListView
			// 
			this.pnListView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnListView.Controls.Add(this.lstPasso1);
			this.pnListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnListView.Location = new System.Drawing.Point(3, 147);
			this.pnListView.Name = "pnListView";
			this.pnListView.Size = new System.Drawing.Size(715, 252);
			this.pnListView.TabIndex = 2;
			// 
			// lstPasso1
			// 
			this.lstPasso1.BackColor = System.Drawing.SystemColors.Control;
			this.lstPasso1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstPasso1.FullRowSelect = true;
			this.lstPasso1.Location = new System.Drawing.Point(0, 0);
			this.lstPasso1.Name = "lstPasso1";
			this.lstPasso1.Size = new System.Drawing.Size(711, 248);
			this.lstPasso1.TabIndex = 3;
			this.lstPasso1.UseCompatibleStateImageBehavior = false;
			this.lstPasso1.View = System.Windows.Forms.View.Details;
			this.lstPasso1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstPasso1_ItemCheck);
			this.lstPasso1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstTitulos_KeyDown);
			// 
			// pnFiltro
			// 
			this.pnFiltro.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnFiltro.Controls.Add(this.gbFormaBanco);
			this.pnFiltro.Controls.Add(this.lblFantasia);
			this.pnFiltro.Controls.Add(this.label5);
			this.pnFiltro.Controls.Add(this.label6);
			this.pnFiltro.Controls.Add(this.lblDescricaoCodigo);
			this.pnFiltro.Controls.Add(this.txtCodigo);
			this.pnFiltro.Controls.Add(this.lblRazaoSocial);
			this.pnFiltro.Controls.Add(this.btnPesqDecricao);
			this.pnFiltro.Controls.Add(this.btnPesquisar);
			this.pnFiltro.Controls.Add(this.gbEmissaoVencimento);
			this.pnFiltro.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnFiltro.Location = new System.Drawing.Point(3, 16);
			this.pnFiltro.Name = "pnFiltro";
			this.pnFiltro.Size = new System.Drawing.Size(715, 131);
			this.pnFiltro.TabIndex = 1;
			// 
			// gbFormaBanco
			// 
			this.gbFormaBanco.Controls.Add(this.cbBancos);
			this.gbFormaBanco.Controls.Add(this.label7);
			this.gbFormaBanco.Controls.Add(this.cbFormaPgto);
			this.gbFormaBanco.Controls.Add(this.label4);
			this.gbFormaBanco.Location = new System.Drawing.Point(434, 0);
			this.gbFormaBanco.Name = "gbFormaBanco";
			this.gbFormaBanco.Size = new System.Drawing.Size(271, 70);
			this.gbFormaBanco.TabIndex = 9;
			this.gbFormaBanco.TabStop = false;
			this.gbFormaBanco.Text = "Forma Pgto / Banco";
			// 
			// cbBancos
			// 
			this.cbBancos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBancos.Location = new System.Drawing.Point(75, 44);
			this.cbBancos.Name = "cbBancos";
			this.cbBancos.Size = new System.Drawing.Size(190, 21);
			this.cbBancos.TabIndex = 9;
			this.cbBancos.Leave += new System.EventHandler(this.cbBancos_Leave);
			this.cbBancos.Enter += new System.EventHandler(this.cbBancos_Enter);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(15, 46);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(38, 13);
			this.label7.TabIndex = 8;
			this.label7.Text = "Banco";
			// 
			// cbFormaPgto
			// 
			this.cbFormaPgto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFormaPgto.Location = new System.Drawing.Point(75, 18);
			this.cbFormaPgto.Name = "cbFormaPgto";
			this.cbFormaPgto.Size = new System.Drawing.Size(190, 21);
			this.cbFormaPgto.TabIndex = 7;
			this.cbFormaPgto.Leave += new System.EventHandler(this.cbFormaPgto_Leave);
			this.cbFormaPgto.Enter += new System.EventHandler(this.cbFormaPgto_Enter);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(15, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(61, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Forma Pgto";
			// 
			// lblFantasia
			// 
			this.lblFantasia.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFantasia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFantasia.Location = new System.Drawing.Point(71, 49);
			this.lblFantasia.Name = "lblFantasia";
			this.lblFantasia.Size = new System.Drawing.Size(361, 14);
			this.lblFantasia.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(0, 49);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(47, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "Fantasia";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(0, 28);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(70, 13);
			this.label6.TabIndex = 6;
			this.label6.Text = "Razão Social";
			// 
			// lblDescricaoCodigo
			// 
			this.lblDescricaoCodigo.AutoSize = true;
			this.lblDescricaoCodigo.Location = new System.Drawing.Point(0, 6);
			this.lblDescricaoCodigo.Name = "lblDescricaoCodigo";
			this.lblDescricaoCodigo.Size = new System.Drawing.Size(39, 13);
			this.lblDescricaoCodigo.TabIndex = 5;
			this.lblDescricaoCodigo.Text = "Cliente";
			// 
			// txtCodigo
			// 
			this.txtCodigo.Location = new System.Drawing.Point(71, 4);
			this.txtCodigo.MaxLength = 10;
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.Size = new System.Drawing.Size(52, 20);
			this.txtCodigo.TabIndex = 0;
			this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCodigo.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
			this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
			this.txtCodigo.Leave += new System.EventHandler(this.txtCodigo_Leave);
			this.txtCodigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigo_KeyPress);
			this.txtCodigo.Enter += new System.EventHandler(this.txtCodigo_Enter);
			// 
			// lblRazaoSocial
			// 
			this.lblRazaoSocial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRazaoSocial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRazaoSocial.Location = new System.Drawing.Point(71, 28);
			this.lblRazaoSocial.Name = "lblRazaoSocial";
			this.lblRazaoSocial.Size = new System.Drawing.Size(361, 14);
			this.lblRazaoSocial.TabIndex = 2;
			// 
			// btnPesqDecricao
			// 
			this.btnPesqDecricao.ForeColor = System.Drawing.Color.Transparent;
			this.btnPesqDecricao.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqDecricao.Image")));
			this.btnPesqDecricao.Location = new System.Drawing.Point(129, 4);
			this.btnPesqDecricao.Name = "btnPesqDecricao";
			this.btnPesqDecricao.Size = new System.Drawing.Size(32, 21);
			this.btnPesqDecricao.TabIndex = 1;
			this.btnPesqDecricao.Click += new System.EventHandler(this.btnPesqDescricao_Click);
			// 
			// btnPesquisar
			// 
			this.btnPesquisar.Location = new System.Drawing.Point(619, 99);
			this.btnPesquisar.Name = "btnPesquisar";
			this.btnPesquisar.Size = new System.Drawing.Size(87, 23);
			this.btnPesquisar.TabIndex = 8;
			this.btnPesquisar.Text = "Pesquisar F7";
			this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
			// 
			// gbEmissaoVencimento
			// 
			this.gbEmissaoVencimento.Controls.Add(this.rbVencimento);
			this.gbEmissaoVencimento.Controls.Add(this.rbEmissao);
			this.gbEmissaoVencimento.Controls.Add(this.dtTermino);
			this.gbEmissaoVencimento.Controls.Add(this.dtInicio);
			this.gbEmissaoVencimento.Controls.Add(this.lblDatasPesquisa);
			this.gbEmissaoVencimento.Location = new System.Drawing.Point(71, 66);
			this.gbEmissaoVencimento.Name = "gbEmissaoVencimento";
			this.gbEmissaoVencimento.Size = new System.Drawing.Size(362, 56);
			this.gbEmissaoVencimento.TabIndex= 4;
			this.gbEmissaoVencimento.TabStop = false;
			this.gbEmissaoVencimento.Text = "Dt. Emissão / Dt. Vencimento";
			// 
			// rbVencimento
			// 
			this.rbVencimento.Checked = true;
			this.rbVencimento.Location = new System.Drawing.Point(6, 36);
			this.rbVencimento.Name = "rbVencimento";
			this.rbVencimento.Size = new System.Drawing.Size(84, 17);
			this.rbVencimento.TabIndex = 1;
			this.rbVencimento.TabStop = true;
			this.rbVencimento.Text = "&Vencimento";
			this.rbVencimento.CheckedChanged += new System.EventHandler(this.rbEmissao_CheckedChanged);
			// 
			// rbEmissao
			// 
			this.rbEmissao.Location = new System.Drawing.Point(6, 14);
			this.rbEmissao.Name = "rbEmissao";
			this.rbEmissao.Size = new System.Drawing.Size(68, 17);
			this.rbEmissao.TabIndex = 0;
			this.rbEmissao.Text = "&Emissão";
			this.rbEmissao.CheckedChanged += new System.EventHandler(this.rbEmissao_CheckedChanged);
			// 
			// dtTermino
			// 
			this.dtTermino.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtTermino.Location = new System.Drawing.Point(269, 23);
			this.dtTermino.Name = "dtTermino";
			this.dtTermino.Size = new System.Drawing.Size(88, 20);
			this.dtTermino.TabIndex = 4;
			this.dtTermino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtTermino_KeyDown);
			// 
			// dtInicio
			// 
			this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtInicio.Location = new System.Drawing.Point(135, 23);
			this.dtInicio.Name = "dtInicio";
			this.dtInicio.Size = new System.Drawing.Size(88, 20);
			this.dtInicio.TabIndex = 3;
			this.dtInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtInicio_KeyDown);
			// 
			// lblDatasPesquisa
			// 
			this.lblDatasPesquisa.AutoSize = true;
			this.lblDatasPesquisa.Location = new System.Drawing.Point(100, 25);
			this.lblDatasPesquisa.Name = "lblDatasPesquisa";
			this.lblDatasPesquisa.Size = new System.Drawing.Size(169, 13);
			this.lblDatasPesquisa.TabIndex = 2;
			this.lblDatasPesquisa.Text = "Inicio                                 Termino";
			// 
			// tbPasso2
			// 
			this.tbPasso2.Controls.Add(this.pnSelecoes);
			this.tbPasso2.Location = new System.Drawing.Point(4, 25);
			this.tbPasso2.Name = "tbPasso2";
			this.tbPasso2.Size = new System.Drawing.Size(721, 447);
			this.tbPasso2.TabIndex = 2;
			this.tbPasso2.Text = "Passo 2";
			// 
			// pnSelecoes
			// 
			this.pnSelecoes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnSelecoes.Controls.Add(this.pnBancos);
			this.pnSelecoes.Controls.Add(this.pnTituloseSelecionados);
			this.pnSelecoes.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnSelecoes.Location = new System.Drawing.Point(0, 0);
			this.pnSelecoes.Name = "pnSelecoes";
			this.pnSelecoes.Size = new System.Drawing.Size(721, 397);
			this.pnSelecoes.TabIndex = 1;
			// 
			// pnBancos
			// 
			this.pnBancos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnBancos.Controls.Add(this.gbBancos);
			this.pnBancos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnBancos.Location = new System.Drawing.Point(0, 198);
			this.pnBancos.Name = "pnBancos";
			this.pnBancos.Size = new System.Drawing.Size(717, 195);
			this.pnBancos.TabIndex = 3;
			// 
			// gbBancos
			// 
			this.gbBancos.Controls.Add(this.lstBancos);
			this.gbBancos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbBancos.Location = new System.Drawing.Point(0, 0);
			this.gbBancos.Name = "gbBancos";
			this.gbBancos.Size = new System.Drawing.Size(713, 191);
			this.gbBancos.TabIndex = 6;
			this.gbBancos.TabStop = false;
			this.gbBancos.Text = "Selecione o Banco que efetuará o desconto";
			// 
			// lstBancos
			// 
			this.lstBancos.BackColor = System.Drawing.SystemColors.Control;
			this.lstBancos.CheckBoxes = true;
			this.lstBancos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstBancos.FullRowSelect = true;
			this.lstBancos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstBancos.Location = new System.Drawing.Point(3, 16);
			this.lstBancos.Name = "lstBancos";
			this.lstBancos.Size = new System.Drawing.Size(707, 172);
			this.lstBancos.TabIndex = 0;
			this.lstBancos.UseCompatibleStateImageBehavior = false;
			this.lstBancos.View = System.Windows.Forms.View.Details;
			this.lstBancos.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstBancos_ItemCheck);
			// 
			// pnTituloseSelecionados
			// 
			this.pnTituloseSelecionados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnTituloseSelecionados.Controls.Add(this.gbTitulosSelecionados);
			this.pnTituloseSelecionados.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnTituloseSelecionados.Location = new System.Drawing.Point(0, 0);
			this.pnTituloseSelecionados.Name = "pnTituloseSelecionados";
			this.pnTituloseSelecionados.Size = new System.Drawing.Size(717, 198);
			this.pnTituloseSelecionados.TabIndex = 2;
			// 
			// gbTitulosSelecionados
			// 
			this.gbTitulosSelecionados.Controls.Add(this.lstTitulosSelecionados);
			this.gbTitulosSelecionados.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbTitulosSelecionados.Location = new System.Drawing.Point(0, 0);
			this.gbTitulosSelecionados.Name = "gbTitulosSelecionados";
			this.gbTitulosSelecionados.Size = new System.Drawing.Size(713, 194);
			this.gbTitulosSelecionados.TabIndex = 2;
			this.gbTitulosSelecionados.TabStop = false;
			this.gbTitulosSelecionados.Text = "Títulos Selecionados";
			// 
			// lstTitulosSelecionados
			// 
			this.lstTitulosSelecionados.BackColor = System.Drawing.SystemColors.Control;
			this.lstTitulosSelecionados.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstTitulosSelecionados.FullRowSelect = true;
			this.lstTitulosSelecionados.Location = new System.Drawing.Point(3, 16);
			this.lstTitulosSelecionados.Name = "lstTitulosSelecionados";
			this.lstTitulosSelecionados.Size = new System.Drawing.Size(707, 175);
			this.lstTitulosSelecionados.TabIndex = 0;
			this.lstTitulosSelecionados.UseCompatibleStateImageBehavior = false;
			this.lstTitulosSelecionados.View = System.Windows.Forms.View.Details;
			// 
			// btnVoltar
			// 
			this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnVoltar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnVoltar.Location = new System.Drawing.Point(413, 408);
			this.btnVoltar.Name = "btnVoltar";
			this.btnVoltar.Size = new System.Drawing.Size(104, 23);
			this.btnVoltar.TabIndex = 4;
			this.btnVoltar.Text = "Voltar F2";
			this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
			// 
			// tbPasso3
			// 
			this.tbPasso3.Controls.Add(this.gbResultado);
			this.tbPasso3.Location = new System.Drawing.Point(4, 25);
			this.tbPasso3.Name = "tbPasso3";
			this.tbPasso3.Size = new System.Drawing.Size(721, 447);
			this.tbPasso3.TabIndex = 3;
			this.tbPasso3.Text = "Passo 3";
			// 
			// gbResultado
			// 
			this.gbResultado.Controls.Add(this.gbLstResultados);
			this.gbResultado.Controls.Add(this.gbSumario);
			this.gbResultado.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbResultado.Location = new System.Drawing.Point(0, 0);
			this.gbResultado.Name = "gbResultado";
			this.gbResultado.Size = new System.Drawing.Size(721, 447);
			this.gbResultado.TabIndex = 0;
			this.gbResultado.TabStop = false;
			this.gbResultado.Text = "Verifique os valores gerados e confirme o desconto";
			// 
			// gbLstResultados
			// 
			this.gbLstResultados.Controls.Add(this.lstResultados);
			this.gbLstResultados.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbLstResultados.Location = new System.Drawing.Point(3, 16);
			this.gbLstResultados.Name = "gbLstResultados";
			this.gbLstResultados.Size = new System.Drawing.Size(715, 380);
			this.gbLstResultados.TabIndex = 2;
			this.gbLstResultados.TabStop = false;
			// 
			// lstResultados
			// 
			this.lstResultados.BackColor = System.Drawing.SystemColors.Control;
			this.lstResultados.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstResultados.Location = new System.Drawing.Point(3, 16);
			this.lstResultados.Name = "lstResultados";
			this.lstResultados.Size = new System.Drawing.Size(709, 361);
			this.lstResultados.TabIndex = 1;
			this.lstResultados.UseCompatibleStateImageBehavior = false;
			this.lstResultados.View = System.Windows.Forms.View.Details;
			this.lstResultados.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstResultados_ItemCheck);
			// 
			// gbSumario
			// 
			this.gbSumario.Controls.Add(this.txtTotTitulos);
			this.gbSumario.Controls.Add(this.label3);
			this.gbSumario.Controls.Add(this.txtTotAReceber);
			this.gbSumario.Controls.Add(this.label2);
			this.gbSumario.Controls.Add(this.txtTotDesconto);
			this.gbSumario.Controls.Add(this.label1);
			this.gbSumario.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gbSumario.Location = new System.Drawing.Point(3, 396);
			this.gbSumario.Name = "gbSumario";
			this.gbSumario.Size = new System.Drawing.Size(715, 48);
			this.gbSumario.TabIndex = 1;
			this.gbSumario.TabStop = false;
			this.gbSumario.Text = "Totais";
			// 
			// txtTotTitulos
			// 
			this.txtTotTitulos.BackColor = System.Drawing.Color.Yellow;
			this.txtTotTitulos.Enabled = false;
			this.txtTotTitulos.Location = new System.Drawing.Point(279, 18);
			this.txtTotTitulos.Name = "txtTotTitulos";
			this.txtTotTitulos.Size = new System.Drawing.Size(100, 20);
			this.txtTotTitulos.TabIndex = 5;
			this.txtTotTitulos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(233, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Títulos";
			// 
			// txtTotAReceber
			// 
			this.txtTotAReceber.BackColor = System.Drawing.Color.Yellow;
			this.txtTotAReceber.Enabled = false;
			this.txtTotAReceber.Location = new System.Drawing.Point(609, 18);
			this.txtTotAReceber.Name = "txtTotAReceber";
			this.txtTotAReceber.Size = new System.Drawing.Size(100, 20);
			this.txtTotAReceber.TabIndex = 3;
			this.txtTotAReceber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(545, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "A Receber";
			// 
			// txtTotDesconto
			// 
			this.txtTotDesconto.BackColor = System.Drawing.Color.Yellow;
			this.txtTotDesconto.Enabled = false;
			this.txtTotDesconto.Location = new System.Drawing.Point(440, 18);
			this.txtTotDesconto.Name = "txtTotDesconto";
			this.txtTotDesconto.Size = new System.Drawing.Size(100, 20);
			this.txtTotDesconto.TabIndex = 1;
			this.txtTotDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(385, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Desconto";
			// 
			// DescontosChequesBoletos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(741, 439);
			this.Controls.Add(this.btnVoltar);
			this.Name = "DescontosChequesBoletos";
			this.Text = "Descontos de Cheques e Boletos";
			this.Load += new System.EventHandler(this.DescontosChequesBoletos_Load);
			this.Controls.SetChildIndex(this.btnVoltar, 0);
			this.Controls.SetChildIndex(this.btnConfirmar, 0);
			this.Controls.SetChildIndex(this.btnCancelar, 0);
			this.Controls.SetChildIndex(this.tcEdit, 0);
			this.tcEdit.ResumeLayout(false);
			this.tbPasso1.ResumeLayout(false);
			this.gbTitulos.ResumeLayout(false);
			this.pnListView.ResumeLayout(false);
			this.pnFiltro.ResumeLayout(false);
			this.pnFiltro.PerformLayout();
			this.gbFormaBanco.ResumeLayout(false);
			this.gbFormaBanco.PerformLayout();
			this.gbEmissaoVencimento.ResumeLayout(false);
			this.gbEmissaoVencimento.PerformLayout();
			this.tbPasso2.ResumeLayout(false);
			this.pnSelecoes.ResumeLayout(false);
			this.pnBancos.ResumeLayout(false);
			this.gbBancos.ResumeLayout(false);
			this.pnTituloseSelecionados.ResumeLayout(false);
			this.gbTitulosSelecionados.ResumeLayout(false);
			this.tbPasso3.ResumeLayout(false);
			this.gbResultado.ResumeLayout(false);
			this.gbLstResultados.ResumeLayout(false);
			this.gbSumario.ResumeLayout(false);
			this.gbSumario.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Returns the distinct CodForma values of the selected titles, comma-separated, for an SQL
		/// IN list. Example: selected forms 2, 5, 2 build ", 2, 5", and removing the first two
		/// characters gives "2, 5". With nothing selected the result is empty.
		/// </summary>
		private String FormasPgtoUtilizadas()
		{
			string strCod = "";
			ArrayList lst = new ArrayList();

			foreach(Financeiro fin in Titulos)
			{
				if(fin.blnSelecionado)
				{
					// IndexOf on boxed ints compares by value, so each code appears once, in
					// first-seen order.
					if(lst.IndexOf(fin.CodForma) == -1)
					{
						lst.Add(fin.CodForma);
					}
				}
			}

			foreach(int iCod in lst)
			{
				strCod = strCod + ", " + iCod.ToString();
			}

			// The leading ", " is stripped only when at least one code was appended.
			if(strCod != string.Empty)
				strCod = strCod.Remove(0,2);

			return strCod;
		}

		/// <summary>
		/// For every bank that has rates for the selected titles' payment forms, loads the lowest
		/// rate of today's weekday column into Bancos and rebuilds lstBancos.
		/// </summary>
		private void CarregaInfoBancos()
		{
			DataSet ds = new DataSet();

			try
			{
        // The server's date, not the workstation's, picks the rate column.
        DayOfWeek ADiaDoMes = Global.Dados.db.DateTimeServer().DayOfWeek;
        // Saturday and Sunday match no case, so they keep this Monday column.
        string	sColuna = "TXDESCSEG";
        switch(ADiaDoMes)
        {
            case DayOfWeek.Monday:
                sColuna = "TXDESCSEG";
                break;
            case DayOfWeek.Tuesday:
                sColuna = "TXDESCTER";
                break;
            case DayOfWeek.Wednesday:
                sColuna = "TXDESCQUA";
                break;
            case DayOfWeek.Thursday:
                sColuna = "TXDESCQUI";
                break;
            case DayOfWeek.Friday:
                sColuna = "TXDESCSEX";
                break;
        }

        // MIN with GROUP BY gives one row per bank and payment form even when BANCOS_TAXAS holds
        // several rates for the pair.
        string SQL = "SELECT B.CODBANCO, BAN.DESCRICAO, B.CODFORMA, F.DESCRICAO AS FORMAPGTO, MIN(B."+
					sColuna +") AS TAXA FROM BANCOS_TAXAS B INNER JOIN CDFORMAPGTO F ON(F.CODFORMA = B.CODFORMA)"+
					" INNER JOIN CDBANCOS BAN ON(B.CODBANCO = BAN.CODBANCO) WHERE ( B.CODFORMA IN ("+ FormasPgtoUtilizadas()+")) "+
					" GROUP BY B.CODBANCO, BAN.DESCRICAO, B.CODFORMA, F.DESCRICAO ORDER BY F.DESCRICAO, B.CODFORMA";

				ds = Global.Dados.db.AsDataset(SQL, "BANCOS_TAXAS");

				if(ds.Tables.Count > 0)
				{
					if(ds.Tables[0].Rows.Count > 0)
					{
						// Bancos is replaced only when rows come back; the list view is rebuilt
						// either way.
						Bancos.Clear();
						for(int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
						{
							InfoBanco bci = new InfoBanco();
							bci.CodBanco	  = ds.Tables[0].Rows[i]["CODBANCO"].ToString();
							bci.Descricao = ds.Tables[0].Rows[i]["DESCRICAO"].ToString();
							bci.FormaPgto = ds.Tables[0].Rows[i]["FORMAPGTO"].ToString();
							bci.CodForma  = ds.Tables[0].Rows[i]["CODFORMA"].ToString().ToInt();
							bci.Taxa		  = ds.Tables[0].Rows[i]["TAXA"].ToString().ToDecimal();

							Bancos.Add(bci);
						}
					}
				}
				AtualizaListview(lstBancos);
			}
			finally
			{
				ds.Dispose();
			}
		}

		/// <summary>
		/// PesquisaTitulos joins the SELECT, FROM, WHERE, GROUP BY and HAVING pieces in that order;
		/// each piece ends in a space so the joined text stays valid.
		/// </summary>
		private string fmtSelect()
		{
			return "SELECT L.IDLANCFIN, L.IDREF, L.IDLANCTELAS, L.IDLANCPREVISOES, L.CODLOJA, " +
					"L.CODVENDEDOR, L.CODCLI, L.CODFORN, L.CODOPERACAO, L.CODFORMA, L.NRSEQPARC, L.NRTITULO, " +
					"L.HISTORICO, L.TIPOTRANS, L.STATUS, L.DTENTRADA, L.DTEMISSAO, L.DTVENC, " +
					"L.DTPGTO, L.DTCANCEL, L.VLRTITULO, L.VLRPAGO, L.VLRINICIAL, L.VLRRESTANTE, " +
					"L.PERJUROS, L.VLRJUROS, B.DESCRICAO ";
		}

		private string fmtFrom()
		{
			// Left joins keep titles that have no cheque record; their bank description comes back
			// as DBNull, which ToString turns into an empty string.
			return "FROM LANC_FIN L LEFT OUTER JOIN LANC_CHEQUES C ON(L.IDLANCFIN = C.IDLANCFIN) "+
					"LEFT OUTER JOIN CDBANCOS B ON (C.CODBANCO = B.CODBANCO) ";
		}

		/// <summary>
		/// Filters on the client only when a code was typed, plus status 'AB', TIPOTRANS 'C', the
		/// chosen payment form and a due date from server today on; due-date mode adds due date up
		/// to dtTermino, issue-date mode adds issue date between dtInicio and dtTermino.
		/// </summary>
		private string fmtWhere()
		{
			DateTime dtNow = Global.Dados.db.DateTimeServer();

			string strWhere = "WHERE " + (txtCodigo.Text != "" ? "L.CODCLI = " + Global.Dados.dbu.QuotedStr(txtCodigo.Text)+ " AND ":" ") +
					" L.STATUS = 'AB' AND L.DTEMISSAO IS NOT NULL AND L.TIPOTRANS = 'C' "+
					" AND L.CODFORMA = "+ cbFormaPgto.SelectedValue.ToString() +
					" AND L.DTVENC >= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(enmTypeDateField.fldDate, dtNow)) + " " +
					(rbVencimento.Checked ? " AND L.DTVENC <= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(enmTypeDateField.fldDate, dtTermino.Value)) : " " ) +
					(rbEmissao.Checked ? " AND (L.DTEMISSAO BETWEEN " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(enmTypeDateField.fldDate, dtInicio.Value)) + " AND " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(enmTypeDateField.fldDate, dtTermino.Value)) + ") " : " " );

			// "< Nenhum >" is the row Load inserts into the bank combo; any other choice restricts
			// the search to cheques of that bank. The test is on the displayed text, so it must
			// match the text set in Load.
			if(cbBancos.Text != "< Nenhum >")
			{
				string banco = cbBancos.SelectedValue.ToString();
				strWhere = strWhere + " AND C.CODBANCO = " + Global.Dados.dbu.QuotedStr(banco);
			}

			return strWhere;
		}

		private string fmtGroupBy()
		{
			// Grouping on every selected column collapses rows that are identical in all of them,
			// such as one title joined to several cheque rows of the same bank.
			return "GROUP BY L.IDLANCFIN, L.IDREF, L.IDLANCTELAS, L.IDLANCPREVISOES, L.CODLOJA, " +
					"L.CODVENDEDOR, L.CODCLI, L.CODFORN, L.CODOPERACAO, L.CODFORMA, L.NRSEQPARC, L.NRTITULO, " +
					"L.HISTORICO, L.TIPOTRANS, L.STATUS, L.DTENTRADA, L.DTEMISSAO, L.DTVENC, " +
					"L.DTPGTO, L.DTCANCEL, L.VLRTITULO, L.VLRPAGO, L.VLRINICIAL, L.VLRRESTANTE, " +
					"L.PERJUROS, L.VLRJUROS, B.DESCRICAO ";
		}

		private string fmtHaving()
		{
			// Keeps only titles whose payment form has some bank rate, the same rule Load applies
			// to the payment form list.
			return "HAVING L.CODFORMA IN (SELECT DISTINCT CODFORMA FROM BANCOS_TAXAS) ";
		}

		/// <summary>
		/// Runs the search and replaces Titulos and lstPasso1; btnConfirmar is enabled only when at
		/// least one row came back.
		/// </summary>
		private void PesquisaTitulos()
		{
			lstPasso1.Items.Clear();
			Titulos.Clear();

			DataSet ds = new DataSet();

			try
			{
				string strSQL;

				string fmtSelect1 = fmtSelect();
				string fmtFrom1 = fmtFrom();
				string fmtWhere1 = fmtWhere();
				string fmtGroupBy1 = fmtGroupBy();
				string fmtHaving1 = fmtHaving();

				strSQL = fmtSelect1 + fmtFrom1 + fmtWhere1 + fmtGroupBy1 + fmtHaving1;

				ds = Global.Dados.db.AsDataset(strSQL,"Lanc_Fin");

				if(ds.Tables.Count > 0)
				{
					if(ds.Tables[0].Rows.Count > 0)
					{
						// The progress window ticks once per row read.
						Progresso p = new Progresso();
						try
						{
							p.pbPercent.Maximum	= ds.Tables[0].Rows.Count;
							p.pbPercent.Value	  = 0;
							p.Show();

							for(int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
							{
								p.pbPercent.Value++;
								p.Update();

								Financeiro fin = new Financeiro();

								fin.DescrBanco	 = ds.Tables[0].Rows[i]["DESCRICAO"].ToString();
								fin.idLancFin		 = ds.Tables[0].Rows[i]["IDLANCFIN"].ToString().ToInt();
								fin.idRef				 = ds.Tables[0].Rows[i]["IDREF"].ToString().ToInt();
								fin.idLancTelas	 = ds.Tables[0].Rows[i]["IDLANCTELAS"].ToString();
								fin.CodLoja			 = ds.Tables[0].Rows[i]["CODLOJA"].ToString().ToInt();
								fin.CodForn			 = ds.Tables[0].Rows[i]["CODFORN"].ToString().ToInt();
								fin.CodVendedor	 = ds.Tables[0].Rows[i]["CODVENDEDOR"].ToString().ToInt();
								fin.CodCli			 = ds.Tables[0].Rows[i]["CODCLI"].ToString().ToInt();
								fin.CodOperacao	 = ds.Tables[0].Rows[i]["CODOPERACAO"].ToString().ToInt();
								fin.CodForma		 = ds.Tables[0].Rows[i]["CODFORMA"].ToString().ToInt();
								fin.NrSeqParc		 = ds.Tables[0].Rows[i]["NRSEQPARC"].ToString().ToInt();
								fin.NrTitulo		 = ds.Tables[0].Rows[i]["NRTITULO"].ToString();
								fin.Historico		 = ds.Tables[0].Rows[i]["HISTORICO"].ToString();
								fin.TipoTrans		 = ds.Tables[0].Rows[i]["TIPOTRANS"].ToString();
								fin.Status			 = ds.Tables[0].Rows[i]["STATUS"].ToString();
								fin.DtEntrada		 = ds.Tables[0].Rows[i]["DTENTRADA"].ToString();
								fin.DtEmissao		 = ds.Tables[0].Rows[i]["DTEMISSAO"].ToString();
								fin.DtVenc			 = ds.Tables[0].Rows[i]["DTVENC"].ToString();
								fin.DtPgto			 = ds.Tables[0].Rows[i]["DTPGTO"].ToString();
								fin.DtCancel		 = ds.Tables[0].Rows[i]["DTCANCEL"].ToString();
								fin.VlrTitulo		 = ds.Tables[0].Rows[i]["VLRTITULO"].ToString().ToDecimal();
								fin.VlrPago			 = ds.Tables[0].Rows[i]["VLRPAGO"].ToString().ToDecimal();
								fin.VlrInicial	 = ds.Tables[0].Rows[i]["VLRINICIAL"].ToString().ToDecimal();
								fin.PerJuros		 = ds.Tables[0].Rows[i]["PERJUROS"].ToString().ToDecimal();
								fin.VlrJuros		 = ds.Tables[0].Rows[i]["VLRJUROS"].ToString().ToDecimal();

								// A form code read as 0 is stored as 1, so FormasPgtoUtilizadas
								// and the step 2 rate query see 1 for such titles.
								if(fin.CodForma == 0) fin.CodForma++;

								Titulos.Add(fin);
							}
						}
						finally
						{
							p.Dispose();
						}
						btnConfirmar.Enabled = true;
						// Built after Titulos is complete, so item i of lstPasso1 is Titulos[i],
						// which lstPasso1_ItemCheck relies on.
						AtualizaListview(lstPasso1);
					}
					else
					{
						Msg.Information("Não há títulos em aberto que atendam aos critérios da pesquisa");
						btnConfirmar.Enabled = false;
					}
				}
				else
				{
					Msg.Information("Não há títulos em aberto que atendam aos critérios da pesquisa");
					btnConfirmar.Enabled = false;
				}
			}
			finally
			{
				ds.Dispose();
			}
		}

		private void DescontosChequesBoletos_Load(object sender, System.EventArgs e)
		{
			// Opens on step 1 in due-date mode: the start date is locked to server today and the
			// end is one month after it.
			tcEdit.SelectedTab = tbPasso1;

			btnConfirmar.Text = "Avançar F3";
			btnCancelar.Text = "Sair F4";

			btnVoltar.Enabled = false;
			btnConfirmar.Enabled = false;

			DateTime dtNow = Global.Dados.db.DateTimeServer();
			DateTime dtFim = dtNow.AddMonths(1);

			dtInicio.Value	 = Global.Dados.db.DateTimeServer();
			dtTermino.Value = dtFim;
			dtInicio.Enabled = false;

			lblDatasPesquisa.Text = "De                                         até";

			// Only active payment forms that have a rate in BANCOS_TAXAS are offered; the bank
			// query below applies the same rule.
			string strSQL	= "SELECT CODFORMA, DESCRICAO FROM CDFORMAPGTO WHERE INATIVO = 'N' AND CODFORMA IN (SELECT DISTINCT CODFORMA FROM BANCOS_TAXAS) ORDER BY DESCRICAO ";
			dsPesqForma = Global.Dados.db.AsDataset(strSQL,"CDFORMAPGTO");

			this.cbFormaPgto.DisplayMember = "DESCRICAO";
			this.cbFormaPgto.ValueMember = "CODFORMA";
			this.cbFormaPgto.DataSource = dsPesqForma.Tables[0] ;
			
			strSQL	= "SELECT CODBANCO, DESCRICAO FROM CDBANCOS WHERE INATIVO = 'N' AND CODBANCO IN (SELECT DISTINCT CODBANCO FROM BANCOS_TAXAS) ORDER BY DESCRICAO ";
			dsPesqBanco = Global.Dados.db.AsDataset(strSQL,"CDBANCOS");

			// The extra row with code "000" and text "< Nenhum >" lets the search run with no bank
			// filter; fmtWhere tests for this text.
			DataRow dr = dsPesqBanco.Tables[0].NewRow();
			dr["CODBANCO"] = "000";
			dr["DESCRICAO"] = "< Nenhum >";
			dsPesqBanco.Tables[0].Rows.InsertAt(dr,0);

			this.cbBancos.DisplayMember = "DESCRICAO";
			this.cbBancos.ValueMember = "CODBANCO";
			this.cbBancos.DataSource = dsPesqBanco.Tables[0] ;
			

			this.lstPasso1.Update();
			this.txtCodigo.Select();
		}

		private void AtualizaListview(System.Windows.Forms.ListView lv)
		{
			// Overload that always shows checkboxes.
			AtualizaListview(lv, true);
		}

		/// <summary>
		/// Clears items and columns and rebuilds lv from Titulos or from Bancos; the list is
		/// recognised by reference, and each list gets its own columns and rows.
		/// </summary>
		private void AtualizaListview(System.Windows.Forms.ListView lv, bool UsaCheckBox)
		{
			//Limpa todas as configurações do ListView
			if(lv.View == System.Windows.Forms.View.LargeIcon )
				lv.View = System.Windows.Forms.View.Details;
			lv.Items.Clear();
			lv.Columns.Clear();
			lv.CheckBoxes = UsaCheckBox;

			if(lv == lstPasso1)
			{
				lv.Columns.Add( "Código", 65, System.Windows.Forms.HorizontalAlignment.Right);
				lv.Columns.Add( "Banco" , 255, System.Windows.Forms.HorizontalAlignment.Left);
				lv.Columns.Add( "Nr. Título" , 120, System.Windows.Forms.HorizontalAlignment.Left);
				lv.Columns.Add( "Emissão" , 80, System.Windows.Forms.HorizontalAlignment.Center);
				lv.Columns.Add( "Venc.", 80, System.Windows.Forms.HorizontalAlignment.Center);
				lv.Columns.Add( "Vlr Título" , 105, System.Windows.Forms.HorizontalAlignment.Right);
			}
			else if(lv == lstResultados)
			{
				lv.Columns.Add( "Código", 65, System.Windows.Forms.HorizontalAlignment.Right);
				lv.Columns.Add( "Nr. Título" , 120, System.Windows.Forms.HorizontalAlignment.Left);
				lv.Columns.Add( "Emissão" , 80, System.Windows.Forms.HorizontalAlignment.Center);
				lv.Columns.Add( "Venc.", 80, System.Windows.Forms.HorizontalAlignment.Center);
				lv.Columns.Add( "Vlr. Título" , 105, System.Windows.Forms.HorizontalAlignment.Right);
				lv.Columns.Add( "Vlr. Desc.", 105, System.Windows.Forms.HorizontalAlignment.Right);
				lv.Columns.Add( "Total a Receber" , 105, System.Windows.Forms.HorizontalAlignment.Right);
			}
			else if(lv == lstTitulosSelecionados)
			{
				// Zero-width columns keep codes in the rows without showing them.
				lv.Columns.Add( "Código", 0, System.Windows.Forms.HorizontalAlignment.Right);
				lv.Columns.Add( "Nr. Título" , 100, System.Windows.Forms.HorizontalAlignment.Left);
				lv.Columns.Add( "Banco" , 412, System.Windows.Forms.HorizontalAlignment.Left);
				lv.Columns.Add( "CodForma" , 0, System.Windows.Forms.HorizontalAlignment.Right);
				lv.Columns.Add( "Forma Pgto.", 100, System.Windows.Forms.HorizontalAlignment.Left);
				lv.Columns.Add( "Vlr Título" , 90, System.Windows.Forms.HorizontalAlignment.Right);
			}
			else if(lv == lstBancos)
			{
				lv.Columns.Add("Banco" , 543, System.Windows.Forms.HorizontalAlignment.Left);
				lv.Columns.Add("Forma Pgto" , 100, System.Windows.Forms.HorizontalAlignment.Left);
				lv.Columns.Add("CodBanco" , 0, System.Windows.Forms.HorizontalAlignment.Right);
				lv.Columns.Add("CodForma" , 0, System.Windows.Forms.HorizontalAlignment.Right);
				lv.Columns.Add("Taxa (%)", 60, System.Windows.Forms.HorizontalAlignment.Right);
			}
			// Counter for row striping; it starts at 1 and is increased before each added row, so
			// the first row (2) gets the blue-grey color and the next the light grey, alternating.
			int i = 1;

			Progresso p = new Progresso();
			try
			{
				// The bar maximum is the full Titulos count because each title ticks it, selected
				// or not.
				if((lv == lstPasso1) || (lv == lstTitulosSelecionados) || (lv == lstResultados))
				{
					p.pbPercent.Maximum = Titulos.Count;
				}
				else if(lv == lstBancos)
				{
					p.pbPercent.Maximum = Bancos.Count;
				}

				p.pbPercent.Value = 0;
				p.Show();

				if((lv == lstPasso1) || (lv == lstTitulosSelecionados) || (lv == lstResultados))
				{
					foreach (Financeiro fin in Titulos)
					{
						p.pbPercent.Value++; p.Update();
						string[] astrLv = null;

						if(lv == lstPasso1)
						{
							astrLv = new string[5];

							astrLv[0]		= fin.DescrBanco;
							astrLv[1] 	= fin.NrTitulo;
							astrLv[2]		= fin.DtEmissao != "" ? DateTime.Parse(fin.DtEmissao).ToString("dd/MM/yyyy") : "";
							astrLv[3]		= fin.DtVenc != "" ? DateTime.Parse(fin.DtVenc).ToString("dd/MM/yyyy") : "";
							astrLv[4] 	= fin.VlrTitulo.ToString( Msk.mskValorRelacional );
						}
						else if(lv == lstResultados)
						{
							// Only selected titles appear in steps 2 and 3; for the others astrLv
							// and lvi stay null and nothing is added.
							if(fin.blnSelecionado)
							{
								astrLv = new string[6];

								astrLv[0]		= fin.NrTitulo;
								astrLv[1]		= fin.DtEmissao != "" ? DateTime.Parse(fin.DtEmissao).ToString("dd/MM/yyyy") : "";
								astrLv[2]		= fin.DtVenc != "" ? DateTime.Parse(fin.DtVenc).ToString("dd/MM/yyyy") : "";
								astrLv[3] 	= fin.VlrTitulo.ToString( Msk.mskValorRelacional );
							
								// The due date is read back from its "dd/MM/yyyy" text; a title
								// with no due date uses server now.
								DateTime vencimento = (astrLv[2] != "") ? System.DateTime.Parse(astrLv[2]) : Global.Dados.db.DateTimeServer();
								decimal dcmDesconto = 0;
								decimal dcmNovoValor = CalculaDesconto(vencimento, fin.VlrTitulo, out dcmDesconto);
								// Adds to the form-level totals that avancar writes into the three
								// total boxes when step 3 opens.
								dcmTotDesconto += dcmDesconto;
								dcmTotReceber += dcmNovoValor;
								dcmTotTitulos += fin.VlrTitulo;

								astrLv[4] 	= dcmDesconto.ToString("#,##0.00");
								astrLv[5] 	= dcmNovoValor.ToString("#,##0.00");
							}
						}
						else if(lv == lstTitulosSelecionados)
						{
							if(fin.blnSelecionado)
							{
								astrLv = new string[5];

								astrLv[0] 	= fin.NrTitulo;
								astrLv[1]		= fin.DescrBanco;
								astrLv[2]		= fin.CodForma.ToString();
								// Runs one database query per selected title to get the form
								// description.
								astrLv[3]		= FNC.getSqlStr("SELECT DESCRICAO FROM CDFORMAPGTO WHERE CODFORMA = " 
	+ fin.CodForma.ToString());
								astrLv[4]		= fin.VlrTitulo.ToString(Msk.mskValorRelacional);
							}
						}

						System.Windows.Forms.ListViewItem lvi = null;

						if(lv == lstPasso1)
						{
							lvi	= new System.Windows.Forms.ListViewItem(fin.idLancFin.ToString());
							lvi.UseItemStyleForSubItems 	= false;
							lvi.SubItems.AddRange(astrLv);
						}
						else if(lv == lstResultados)
						{
							if(fin.blnSelecionado)
							{
								lvi	= new System.Windows.Forms.ListViewItem(fin.idLancFin.ToString());
								lvi.UseItemStyleForSubItems 	= false;
								lvi.SubItems.AddRange(astrLv);
							}
						}
						else
						{
							if(fin.blnSelecionado)
							{
								lvi	= new System.Windows.Forms.ListViewItem(fin.idLancFin.ToString());
								lvi.UseItemStyleForSubItems 	= false;
								lvi.SubItems.AddRange(astrLv);
							}
						}

						if(lvi != null)
						{
							i++;
							double dblResto;
							dblResto = i % 2;
							if(dblResto < 0) dblResto = dblResto * -1;

							if(dblResto == 0)
							{
								for(int c = 0; c <= lvi.SubItems.Count - 1; c++)
									lvi.SubItems[c].BackColor = System.Drawing.Color.FromArgb(190,205,213);
							}
							else
							{
								for(int c = 0; c <= lvi.SubItems.Count - 1; c++)
									lvi.SubItems[c].BackColor = System.Drawing.Color.FromArgb(232,232,232);
							}

							if(lv != lstResultados)
							{
								lv.Items.Add(lvi);
							}
							else
							{
								// The handler is detached while the new row is checked, so
								// checking rows as they are added does not also add them a second
								// time to the total boxes through lstResultados_ItemCheck.
								lstResultados.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.lstResultados_ItemCheck);

								int ilstIndex = lv.Items.Add(lvi).Index;
								lv.Items[ilstIndex].Checked = true;

								lstResultados.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstResultados_ItemCheck);
							}
						}
					}
				}
				else if(lv == lstBancos)
				{
					// Item text is the bank description and the subitems are form description,
					// bank code, form code and rate; lstBancos_ItemCheck reads the codes back from
					// subitems 2 and 3.
					foreach (InfoBanco info in Bancos)
					{
						p.pbPercent.Value++; p.Update();
						string[] astrLv = new string[4];

						astrLv[0]	= info.FormaPgto;
						astrLv[1] = info.CodBanco.ToString();
						astrLv[2] = info.CodForma.ToString();
						astrLv[3] = info.Taxa.ToString(Msk.mskValorRelacional);

						System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(info.Descricao);
						lvi.UseItemStyleForSubItems 	= false;
						lvi.SubItems.AddRange(astrLv);

						if(lvi != null)
						{
							i++;
							double dblResto;
							dblResto = i % 2;
							if(dblResto < 0) dblResto = dblResto * -1;

							if(dblResto == 0)
							{
								for(int c = 0; c <= lvi.SubItems.Count - 1; c++)
									lvi.SubItems[c].BackColor = System.Drawing.Color.FromArgb(190,205,213);
							}
							else
							{
								for(int c = 0; c <= lvi.SubItems.Count - 1; c++)
									lvi.SubItems[c].BackColor = System.Drawing.Color.FromArgb(232,232,232);
							}

							lv.Items.Add(lvi);
						}
					}
				}
			}
			finally
			{
				p.Dispose();
			}
		}

		/// <summary>
		/// Returns the net value and puts the discount in Desconto. The monthly percentage becomes
		/// a daily fraction (rate / 100 / 30), which is multiplied by the days FNC.QtdeDiasEntre
		/// counts from server now to Vencimento. Example: rate 3 and 30 days on a value of 1000
		/// give 0.001 × 30 = 0.03, a net of 970 and a discount of 30.
		/// </summary>
		private decimal CalculaDesconto(DateTime Vencimento, decimal ValorTitulo, out decimal Desconto)
		{
			DateTime dtNow = Global.Dados.db.DateTimeServer();

			decimal decVlrInicial;
			decimal decValorNovo;

			decVlrInicial = ValorTitulo;
			decimal decTaxaDesc = (TaxaDesconto / 100) / 30;

			decimal decQtdDias = (decimal)FNC.QtdeDiasEntre(dtNow, Vencimento);

			decValorNovo =  (decVlrInicial * (1 - (decTaxaDesc * decQtdDias)));

			Desconto = decVlrInicial - decValorNovo;

			return decValorNovo;
		}

		private void PesquisarCliente()
		{
			PesquisarCliente(true);
		}

		/// <summary>
		/// Looks up an active client by the typed code and fills both labels; with no match they
		/// stay blank as txtCodigo_TextChanged left them. UsaFocus moves focus on to the search
		/// button.
		/// </summary>
		private void PesquisarCliente(bool UsaFocus)
		{
			DataSet  ds = new DataSet();
			ds = Global.Dados.db.AsDataset("SELECT RAZAOSOCIAL, FANTASIA FROM CDCLIENTES WHERE INATIVO = 'N'"
+ " AND CODCLI = " + Global.Dados.dbu.QuotedStr(txtCodigo.Text), "CODCLI");

			if(ds.Tables[0].Rows.Count > 0 )
			{
				lblRazaoSocial.Text = ds.Tables[0].Rows[0]["RAZAOSOCIAL"].ToString();
				lblFantasia.Text = ds.Tables[0].Rows[0]["FANTASIA"].ToString();
			}

			if(UsaFocus)
				btnPesquisar.Select();
		}

		#region Tratamentos de Evento

		public override void ToConfirm()
		{
			// True keeps the form open on the new step; false hands control to base.ToConfirm.
			if(avancar())
			{}
			else
				base.ToConfirm();
		}

		/// <summary>
		/// Moves one step forward from the current tab; on step 3 it posts the discount instead.
		/// </summary>
		private bool avancar()
		{
			if(tcEdit.SelectedTab == tbPasso1)
			{
				btnVoltar.Enabled = true;
				// Changing the tab fires tcEditor_SelectedIndexChanged, which may send the user
				// back to step 1; the next check sees that and falls through to return false.
				tcEdit.SelectedTab	= tbPasso2;
				if(tcEdit.SelectedTab == tbPasso2)
				{
					lstTitulosSelecionados.Select();
					// Item 0 exists here because that handler stays on step 2 only when a title is
					// checked, and it has just filled this list.
					lstTitulosSelecionados.Items[0].Focused = true;
					lstTitulosSelecionados.Items[0].Selected = true;
					return true;
				}
			}
			else if(tcEdit.SelectedTab == tbPasso2)
			{
				btnVoltar.Enabled = true;
				tcEdit.SelectedTab	= tbPasso3;
				if(tcEdit.SelectedTab == tbPasso3)
				{
					// The totals are written after the rebuild because the rebuild is what
					// accumulates them.
					AtualizaListview(lstResultados, true);
					txtTotDesconto.Text = dcmTotDesconto.ToString("#,##0.00");
					txtTotAReceber.Text = dcmTotReceber.ToString("#,##0.00");
					txtTotTitulos.Text	= dcmTotTitulos.ToString("#,##0.00");
					return true;
				}
			}
			else if(tcEdit.SelectedTab == tbPasso3)
			{
				//Cria as informações sobre o lançamento em conta corrente
				int iIdLancConta = 0;

				// The net total is posted as a paid credit entry through this dialog; an ID of 0
				// after it closes means no entry was saved, so the step stays open and no title is
				// written.
				using (mdfLancCtaCorrente mdfLancConta = new mdfLancCtaCorrente())
				{
					mdfLancConta.QuemChamou = mdfLancCtaCorrente.Proprietario.prBaixaContas;
					mdfLancConta.StatusForm = enmStatusForm.ufmInsert;
					mdfLancConta.DtMovto = Global.Dados.db.DateTimeServer();
					mdfLancConta.JaPago = true;
					mdfLancConta.TipoTrans = "C";
					mdfLancConta.Historico = "Desconto de títulos";
					mdfLancConta.Valor = txtTotAReceber.Text.ToDecimal();
					mdfLancConta.dtPgto = Global.Dados.db.DateTimeServer();
					mdfLancConta.ShowDialog();
					iIdLancConta = mdfLancConta.ID.ToInt();
				}

				if(iIdLancConta == 0)
					return true;

				//Realiza o tratamento dos títulos que não foram descontados / selecionados
				foreach (Financeiro fin in Titulos)
				{
					if(!fin.blnSelecionado)
					{
						// Unselected titles only lose an "S" or "N" marker kept in DtCancel.
						if(fin.DtCancel == "S" || fin.DtCancel == "N")
							fin.DtCancel = "";
					}
					else
					{
						int id = 0;
						decimal Desconto = 0;

						for(int i = 0; i <= lstResultados.Items.Count -1;++i)
						{
							id = lstResultados.Items[i].Text.ToInt();
							if(id == fin.idLancFin)
							{
								// Subitem 6 is the "Total a Receber" column; it goes into
								// VlrJuros, which Baixar_Total writes as VLRRECEBIDO, and the
								// title value minus it becomes VlrDesc. Example: a title of 1000
								// with a net of 970 gives VlrJuros 970 and VlrDesc 30.
								Desconto = lstResultados.Items[i].SubItems[6].Text.ToDecimal();
								break;
							}
						}

						fin.VlrJuros = Desconto;
						fin.VlrDesc = (fin.VlrTitulo - Desconto);
						// "DC" is the status Baixar_Total writes to the LANC_FIN row.
						fin.Status = "DC";
						fin.DtPgto = Global.Dados.db.DateTimeServer().ToString("dd/MM/yyyy");

						Baixar_Total(fin, iIdLancConta);
					}
				}
				// Once every selected title is written, returning false lets base.ToConfirm run.
				return false;
			}
			return false;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Function keys are read from WParam: F4 exits after confirmation, F3 clicks
			// btnConfirmar, F2 goes back and F7 searches; returning true stops the key there.
			if(msg.WParam.ToInt32() == (int)Keys.F4)
			{
				this.btnCancelar_Click(this, new System.EventArgs());
				return true;
			}
			else if (msg.WParam.ToInt32() == (int)Keys.F3)
			{
				btnConfirmar.PerformClick();
				return true;
			}
			else if (msg.WParam.ToInt32() == (int)Keys.F2)
			{
				this.btnVoltar_Click(this, new System.EventArgs());
				return true;
			}
			else if (msg.WParam.ToInt32() == (int)Keys.F7)
			{
				this.btnPesquisar_Click(this, new System.EventArgs());
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void lstTitulos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter in the title list becomes a space, which toggles the checkbox of the focused
			// item.
			if(e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				SendKeys.Send(" ");
			}
		}
		#endregion

	  /// <summary>
	  /// Guards each tab change. Step 2 needs a checked title, else the user goes back to step 1;
	  /// when allowed, it builds the selected list and loads the banks. Step 3 needs a chosen bank,
	  /// which shows as lstBancos having no checkboxes once ApagaBancosSelecionados has rebuilt it.
	  /// </summary>
	  private void tcEditor_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(tcEdit.SelectedTab == tbPasso2)
			{
				if(lstPasso1.CheckedItems.Count == 0)
				{
					tcEdit.SelectedTab = tbPasso1;
					btnVoltar.Enabled = false;
					Msg.Information("Selecione pelo menos 1 item antes de avançar!");
				}
				else
				{
					this.btnConfirmar.Text = "Avançar F3";
					AtualizaListview(lstTitulosSelecionados);
					CarregaInfoBancos();
				}
			}
			else if(tcEdit.SelectedTab == tbPasso3)
			{
				if(lstBancos.CheckBoxes == true)
				{
					tcEdit.SelectedTab = tbPasso2;
					btnVoltar.Enabled = true;
					Msg.Information("Selecione pelo menos 1 banco antes de avançar!");
				}
				else
				{
					this.btnConfirmar.Text = "Confirmar F3";
				}
			}
		}

	  /// <summary>
	  /// Keeps blnSelecionado of Titulos[e.Index] in step with the checkbox; this relies on
	  /// lstPasso1 rows being in Titulos order.
	  /// </summary>
	  private void lstPasso1_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			((Financeiro)Titulos[e.Index]).blnSelecionado = (e.NewValue == System.Windows.Forms.CheckState.Checked);
		}

	  private void btnConfirmar_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Writes one LANC_DESCONTOS row per receivable and then sets the LANC_FIN status. The two
		/// writes are separate, and a failed insert skips the status update. Each failure
		/// only shows a message and does not stop the loop.
		/// </summary>
		private void Baixar_Total(Financeiro F, int ID_Lanc_Contas)
		{
			// One server time stamps both the discount row and the status update.
			DateTime dtNow = Global.Dados.db.DateTimeServer();

			//Limpamos o comando e preparamos o insert
			Global.Dados.sa.Clear();
			Global.Dados.sa.Table = "LANC_DESCONTOS";
			Global.Dados.sa.AddField("IDLANCFIN", F.idLancFin);
			Global.Dados.sa.AddField("IDLANCCONTAS", ID_Lanc_Contas);
			Global.Dados.sa.AddField("VLRTITULO", F.VlrTitulo);
			Global.Dados.sa.AddField("VLRDESC", F.VlrDesc);
			// VlrJuros holds the net amount avancar read from the "Total a Receber" column.
			Global.Dados.sa.AddField("VLRRECEBIDO", F.VlrJuros);
			Global.Dados.sa.AddField("DTDESCONTO", enmTypeDateField.fldDate, dtNow);
			Global.Dados.sa.AddField("LIQUIDADO", "N");
			Global.Dados.sa.AddField("DTALTER", enmTypeDateField.fldDate, dtNow);
			Global.Dados.sa.AddField("HRALTER", enmTypeDateField.fldTime, dtNow);

			if (!Global.Dados.sa.Insert())
			{
				Msg.Information("Não foi possível gravar no banco as informações sobre o desconto");
				return;
			}

			//Limpamos o comando e preparamos o update
			Global.Dados.sa.Clear();
			Global.Dados.sa.Table = "LANC_FIN";
	    
			//Adicionamos os campos que serão atualizados, passando o nome da coluna
			//como parâmetro, em seguida o valor e opcionalmente o tipo
			Global.Dados.sa.AddField("DTALTER", enmTypeDateField.fldDate, dtNow);
			Global.Dados.sa.AddField("HRALTER", enmTypeDateField.fldTime, dtNow);
			Global.Dados.sa.AddField("STATUS", F.Status);

			//Efetuamos o update informando a clausula where, que identifica o registro
			//a ser modificado
			if (!Global.Dados.sa.Update(" WHERE IDLANCFIN = " + F.idLancFin.ToString()))
			{
				Msg.Error("Ocorreu um erro enquanto o sistema tentava gravar no banco");
			}
		}

		/// <summary>
		/// Steps back one tab and resets the rate and totals so the next build of step 3 starts
		/// from zero. From step 2 it also empties the bank data and rebuilds each title's
		/// blnSelecionado from the ids checked in lstPasso1.
		/// </summary>
		private void btnVoltar_Click(object sender, System.EventArgs e)
		{
			if(tcEdit.SelectedTab == tbPasso2)
			{
				tcEdit.SelectedTab = tbPasso1;
				btnVoltar.Enabled = false;
        
				TaxaDesconto = 0;
				dcmTotDesconto = 0;
				dcmTotReceber = 0;
				dcmTotTitulos = 0;

				Bancos.Clear();
				lstBancos.Items.Clear();
				lstTitulosSelecionados.Items.Clear();

				// Every flag is cleared first, then set again only for titles whose id is checked.
				foreach (Financeiro fin in Titulos)
				{
						fin.blnSelecionado = false;
				}
				for(int i = 0; i <= this.lstPasso1.CheckedItems.Count - 1;++i)
				{
					int id = this.lstPasso1.CheckedItems[i].Text.ToInt();

					foreach(Financeiro fin in Titulos)
					{
						if(fin.idLancFin == id)
						{
							fin.blnSelecionado = true;
							break;
						}
					}
				}
			}
			else if(tcEdit.SelectedTab == tbPasso3)
			{
				// From step 3, an "S" or "N" in DtCancel sets blnSelecionado to true or false, and
				// the marker is then cleared.
				foreach (Financeiro fin in Titulos)
				{
					if (fin.DtCancel != "")
					{
						if(fin.DtCancel == "S")
						{
							fin.blnSelecionado = true;
							fin.DtCancel = "";
						}
						else if(fin.DtCancel == "N")
						{
							fin.blnSelecionado = false;
							fin.DtCancel = "";
						}
					}
				}

				tcEdit.SelectedTab = tbPasso2;
				btnVoltar.Enabled = true;
				btnConfirmar.Text = "Avançar F3";

				TaxaDesconto = 0;
				dcmTotDesconto = 0;
				dcmTotReceber = 0;
				dcmTotTitulos = 0;
			}
		}

		/// <summary>
		/// Removes from Bancos every entry except the checked bank-and-form pair, then rebuilds
		/// lstBancos without checkboxes, which tcEditor_SelectedIndexChanged reads as a bank having
		/// been chosen.
		/// </summary>
		private void ApagaBancosSelecionados(String CodigoBanco, int CodigoForma)
		{
			Boolean encontrou = false;

			// Each pass removes at most one entry and then restarts; the loop ends on a pass that
			// meets only matching entries. The pair comes from a row built from Bancos.
			while(encontrou == false)
			{
				//Essa linha está de acordo com a regra C# que diz que nunca se deve 
				//alterar o valor de um contador dentro de um loop foreach always remember
				foreach(InfoBanco banco in Bancos)
				{
					if((banco.CodBanco == CodigoBanco) && (banco.CodForma == CodigoForma))
					{
						encontrou = true;
						continue;
					}
					else
					{
						Bancos.Remove(banco);
						encontrou = false;
						break;			
					}
				}
			}
			AtualizaListview(lstBancos,false);
		}

		private void lstBancos_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			// Subitems 2 and 3 hold the bank code and form code; they are read now, before the
			// list is rebuilt.
			String CodigoBanco = lstBancos.Items[e.Index].SubItems[2].Text;
			int CodigoForma = lstBancos.Items[e.Index].SubItems[3].Text.ToInt();
			// The list is rebuilt once the check is over: rebuilding it inside ItemCheck takes away
			// the item being checked (Mono's ListView then fails on it).
			BeginInvoke(new Action(() =>
			{
				ApagaBancosSelecionados(CodigoBanco, CodigoForma);
				// After the pruning only the checked pair is left, so index 0 holds its rate.
				TaxaDesconto = ((InfoBanco)Bancos[0]).Taxa;
				btnConfirmar.Select();
			}));
		}
		private void txtCodigo_Enter(object sender, System.EventArgs e)
		{
			// The focused field is highlighted; Leave restores the normal color.
			txtCodigo.BackColor = SystemColors.Info;
		}

		private void txtCodigo_Leave(object sender, System.EventArgs e)
		{
			txtCodigo.BackColor = SystemColors.Window;

			// Leaving the field with a code typed looks up the client.
			if(txtCodigo.Text != "")
			{
				PesquisarCliente();
			}
		}

		private void txtCodigo_TextChanged(object sender, System.EventArgs e)
		{
			// Any edit blanks the client labels until a lookup fills them again.
			lblRazaoSocial.Text = "";
			lblFantasia.Text = "";
		}

		private void txtCodigo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Handled takes FNC.SomenteNumero's result for the key; true discards the character.
			e.Handled = FNC.SomenteNumero(e.KeyChar);
		}

		/// <summary>
		/// Opens the client lookup; a confirmed choice sets the code, which blanks the labels
		/// through TextChanged, and PesquisarCliente then refills them and focuses btnPesquisar.
		/// </summary>
		private void btnPesqDescricao_Click(object sender, System.EventArgs e)
		{
			int iCodCliente = 0;

			lblRazaoSocial.Text = "";
			lblFantasia.Text = "";

			using (AdvancedQuery f = new AdvancedQuery(Global.Dados.db, this.Name, "Cliente"))
			{
				f.Sql = "SELECT CODCLI, RAZAOSOCIAL, FANTASIA, NRCARTAO FROM CDCLIENTES";
				f.AditionalFilter = "INATIVO = 'N' ";

				f.AddColumn("Código"		, "CODCLI"		, 60, HorizontalAlignment.Right);
				f.AddColumn("Razão Social", "RAZAOSOCIAL", 443);
				f.AddColumn("Fantasia"	, "FANTASIA"	, 443);
				f.AddColumn("Núm. Cartão"	, "NRCARTAO"	, 90);

				if (f.Confirmed())
					iCodCliente = f.ID.ToInt();
				else
					iCodCliente = 0;
			}

			if (iCodCliente != 0)
			{
				txtCodigo.Text = iCodCliente.ToString();
				PesquisarCliente();
			}
		}

		private void txtCodigo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter on an empty code opens the lookup; otherwise it tabs on, and the Leave handler
			// looks up the client.
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				if(txtCodigo.Text == "")
				{
					btnPesqDescricao_Click(sender, new EventArgs());
				}
				else
				{
					SendKeys.Send("{TAB}");
				}
			}
		}

		/// <summary>
		/// Shared by both radio buttons. Only rbVencimento becoming checked locks the start to
		/// server now and moves the end up to now if it is earlier; every other call unlocks the
		/// start date and changes the label.
		/// </summary>
		private void rbEmissao_CheckedChanged(object sender, System.EventArgs e)
		{
			dtInicio.Select();

			if((sender == rbVencimento) && rbVencimento.Checked)
			{
				dtInicio.Enabled = false;
				dtInicio.Value	 = Global.Dados.db.DateTimeServer();
				lblDatasPesquisa.Text = "De                                         até";
				DateTime dt1 = dtTermino.Value;
				DateTime dt2 = Global.Dados.db.DateTimeServer();

				if(dt1 < dt2)
				{
					dtTermino.Value = dt2;
				}
			}
			else
			{
				dtInicio.Enabled = true;
				lblDatasPesquisa.Text = "Inicio                                 Termino";
			}
		}

		private void dtInicio_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter moves focus from the start date to the end date and from there to the search
			// button.
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				dtTermino.Select();
			}
		}

		private void dtTermino_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				btnPesquisar.Select();
			}
		}

		private void btnPesquisar_Click(object sender, System.EventArgs e)
		{
			// cbBancos always holds at least the "< Nenhum >" row after Load, so this test in
			// practice requires a payment form.
			if(cbBancos.Items.Count > 0 && cbFormaPgto.Items.Count > 0)
			{
				if(VerificaDatas())
				{
					PesquisaTitulos();

					if(lstPasso1.Items.Count > 0)
					{
						this.lstPasso1.Select();
					}
				}
			}
			else
				Msg.Information("Os campos banco e forma de pagamento são obrigatorios");
		}

		/// <summary>
		/// In due-date mode the end must not be before server now, time included, and on failure it
		/// is set to now. In issue-date mode the end must not be before the start, and on failure
		/// both are set to the start. A failure focuses the start date and returns false, so
		/// PesquisaTitulos does not run.
		/// </summary>
		private bool VerificaDatas()
		{
			bool blnOk = true;

			DateTime dtInicioV = dtInicio.Value;
			DateTime dtTerminoV = dtTermino.Value;
			DateTime dtNow = Global.Dados.db.DateTimeServer();

			if(rbVencimento.Checked == true)
			{
				if(dtTerminoV < dtNow)
				{
					blnOk = false;
					Msg.Information("A data de vencimento não pode ser menor que a data atual!");
					dtTermino.Value = dtNow;
					dtInicio.Select();
				}
			}
			else
			{
				if(dtTerminoV < dtInicioV)
				{
					blnOk = false;
					Msg.Information("A data de inicio deve ser menor ou igual à data de término!");
					dtInicio.Value =dtInicioV;
					dtTermino.Value =dtInicioV;
					dtInicio.Select();
				}
			}
			return blnOk;
		}

		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			// The form closes only after the user confirms.
			if(Msg.Question("Confirma sair dos \"Descontos de Cheques e Boletos\"?"))
			{
				this.Close();
			}
		}

		private void cbFormaPgto_Enter(object sender, System.EventArgs e)
		{
			cbFormaPgto.BackColor = SystemColors.Info;
		}

		private void cbFormaPgto_Leave(object sender, System.EventArgs e)
		{
			cbFormaPgto.BackColor = SystemColors.Window;
		}

		private void cbBancos_Enter(object sender, System.EventArgs e)
		{
			cbBancos.BackColor = SystemColors.Info;
		}

		private void cbBancos_Leave(object sender, System.EventArgs e)
		{
			cbBancos.BackColor = SystemColors.Window;
		}

		/// <summary>
		/// Keeps the totals and the selection in step with a step 3 checkbox. Subitems 4, 5 and 6
		/// are title value, discount and net; checking adds them to the three total boxes and
		/// unchecking subtracts them. Example: totals 1000/30/970 less a 400/12/388 row give
		/// 600/18/582. Indeterminate changes nothing.
		/// </summary>
		private void lstResultados_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			string strSinal = "";
			decimal TotTitulo = lstResultados.Items[e.Index].SubItems[4].Text.ToDecimal();
			decimal Desconto = lstResultados.Items[e.Index].SubItems[5].Text.ToDecimal();
			decimal ValReceber = lstResultados.Items[e.Index].SubItems[6].Text.ToDecimal();

			switch (e.NewValue)
			{
				case CheckState.Checked:
					strSinal = "+";
					break;
				case CheckState.Unchecked:
					strSinal = "-";
					break;
				case CheckState.Indeterminate:
					strSinal = "";
					break;
			}

			if(strSinal != "")
			{
				decimal TotalTit = txtTotTitulos.Text.ToDecimal();
				decimal TotalDesc = txtTotDesconto.Text.ToDecimal();
				decimal TotalRec = txtTotAReceber.Text.ToDecimal();
				if(strSinal == "+")
				{
					TotalTit += TotTitulo;
					TotalDesc += Desconto;
					TotalRec += ValReceber;
				}
				else if(strSinal == "-")
				{
					TotalTit -= TotTitulo;
					TotalDesc -= Desconto;
					TotalRec -= ValReceber;
				}

				txtTotTitulos.Text	= TotalTit.ToString("#,##0.00");
				txtTotDesconto.Text = TotalDesc.ToString("#,##0.00");
				txtTotAReceber.Text = TotalRec.ToString("#,##0.00");

				// The title with this row's id gets a matching blnSelecionado, so avancar writes
				// only the checked rows.
				int id = lstResultados.Items[e.Index].Text.ToInt();
				foreach (Financeiro fin in Titulos)
				{
					if(fin.idLancFin == id)
					{
						fin.blnSelecionado = (e.NewValue == System.Windows.Forms.CheckState.Checked);
						break;
					}
				}
			}
		}
	}
}

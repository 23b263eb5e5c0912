/*
 * Main window of a WinForms finance application. It builds the menu bar and shortcut toolbar, then
 * on load adds the help utilities and the reports menu, ties the access-control component to the
 * menu, mirrors menu availability onto the toolbar, and starts a one-shot timer that runs the
 * startup checks. Most menu handlers just open a registration screen or a modal dialog. Login
 * state is shared through the static DadosLogin fields: Logoff rewrites them, and AC_Login hands
 * them to the access server. Keyboard shortcuts and toolbar buttons are gated on the same menu
 * items' Available state, so both follow the current user's rights.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Kcms.Solus.Data;
using WELRARIO.Contas.Baixas.Lote;
using WELRARIO.Situacao_Financeira;

namespace WELRARIO
{
    public class frmPrincipal : Kcms.Models.mdlMain
    {
        #region DESIGNER

        private System.Windows.Forms.ImageList imgPrincipal;
        /// <summary>
        /// One-shot startup timer. frmPrincipal_Load enables it, and its Tick handler disables it
        /// on the first tick before running the startup checks.
        /// </summary>
        private System.Windows.Forms.Timer tmInicializacao;
        /// <summary>
        /// Access-control component. InitializeComponent binds it to MenuPrincipal and to AC_Login,
        /// which supplies the credentials it asks for.
        /// </summary>
        private Kcms.Controls.AccessControl.kcmAccess_Server KCMSMAIN;
        /// <summary>
        /// File picker that only the CNAB return menu item opens.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog dlOpen;
        private System.Windows.Forms.MenuStrip MenuPrincipal;
        private System.Windows.Forms.ToolStripMenuItem mnCadastro;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mnBancos;
        private System.Windows.Forms.ToolStripMenuItem mnCentroDeCustos;
        private System.Windows.Forms.ToolStripMenuItem mnClientes;
        private System.Windows.Forms.ToolStripMenuItem mnCadClientes;
        private System.Windows.Forms.ToolStripMenuItem mnTipoCliente;
        private System.Windows.Forms.ToolStripMenuItem tipoDeDependenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnCondPgto;
        private System.Windows.Forms.ToolStripMenuItem mnContaCorrente;
        private System.Windows.Forms.ToolStripMenuItem mnFormasPgto;
        private System.Windows.Forms.ToolStripMenuItem mnFornecedores;
        private System.Windows.Forms.ToolStripMenuItem mnCadMoedas;
        private System.Windows.Forms.ToolStripMenuItem mnOperacoesFinanceiras;
        private System.Windows.Forms.ToolStripMenuItem mnPlanoContas;
        private System.Windows.Forms.ToolStripMenuItem planoDeContasContábilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem historicoDeContasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnPessoas;
        private System.Windows.Forms.ToolStripMenuItem mnTipoTelefone;
        private System.Windows.Forms.ToolStripSeparator mnSeparador2;
        private System.Windows.Forms.ToolStripMenuItem mnConfiguracoes;
        private System.Windows.Forms.ToolStripSeparator mnSeparador3;
        private System.Windows.Forms.ToolStripMenuItem mnSair;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem situaçãoTributáriaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alíquotasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnEstornos;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem mnContas;
        private System.Windows.Forms.ToolStripMenuItem mnLancContaCorrente;
        private System.Windows.Forms.ToolStripSeparator ToolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem mnTransContCorr;
        private System.Windows.Forms.ToolStripMenuItem mnFinanceiro1;
        private System.Windows.Forms.ToolStripMenuItem mnFinanceiro;
        private System.Windows.Forms.ToolStripMenuItem mnRenegociacao;
        private System.Windows.Forms.ToolStripMenuItem mnEstornoFin;
        private System.Windows.Forms.ToolStripSeparator ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem emissãoDeBoletosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem envioDeArquivoCNABToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem remessaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem retornoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem mnBaixaContas;
        private System.Windows.Forms.ToolStripMenuItem mnReceber;
        private System.Windows.Forms.ToolStripMenuItem mnPagar;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem8;
        private System.Windows.Forms.ToolStripSeparator ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnDescontosChequesTitulos;
        private System.Windows.Forms.ToolStripMenuItem mnLiquidarEstornarDescontos;
        private System.Windows.Forms.ToolStripSeparator ToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem mnGeradorDePrevisoes;
        private System.Windows.Forms.ToolStripSeparator ToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem bloqueioDeClientesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem avisoDeCobrançaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem lançamentoDeChequeDeTerceirosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem resultadoFinanceiroPorPlanoDeContasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manutençãoDoFechamentoCegoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnRelatorios;
        private System.Windows.Forms.ToolStripMenuItem mnAjuda;
        private System.Windows.Forms.ToolStripMenuItem mnSobre;
        private System.Windows.Forms.PictureBox picHelp;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton btnCadClientes;
        private System.Windows.Forms.ToolStripButton btnlancContas;
        private System.Windows.Forms.ToolStripButton btnEmissaoBoletos;
        private System.Windows.Forms.ToolStripButton btnSairSistema;
        private System.Windows.Forms.ToolStripButton btnlancFin;
        #endregion

        public frmPrincipal()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // InitializeComponent must run first because it creates every control; after it, the
            // server's current date and time is kept here as text.
            DataNoServidor = Global.Dados.db.DateTimeServer().ToString();
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so it is null only if construction
            // failed before that point.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region  Designer generated code
        private System.Windows.Forms.ToolStripMenuItem mnuAjudaAutoColetaDados;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnAssistentePontos;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnTermo;
        private ToolStripMenuItem bloqueioDeCartoesToolStripMenuItem;
        private ToolStripMenuItem carteiraToolStripMenuItem;
        private ToolStripMenuItem mnConsultaLancContaCorrente;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Text of the server date and time, filled by the constructor.
        /// </summary>
        private string DataNoServidor = "";

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.imgPrincipal = new System.Windows.Forms.ImageList(this.components);
            this.tmInicializacao = new System.Windows.Forms.Timer(this.components);
            this.KCMSMAIN = new Kcms.Controls.AccessControl.kcmAccess_Server(this.components);
            this.MenuPrincipal = new System.Windows.Forms.MenuStrip();
            this.mnCadastro = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnBancos = new System.Windows.Forms.ToolStripMenuItem();
            this.carteiraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCentroDeCustos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTipoCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.tipoDeDependenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnAssistentePontos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCondPgto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnContaCorrente = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFormasPgto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFornecedores = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadMoedas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnOperacoesFinanceiras = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPlanoContas = new System.Windows.Forms.ToolStripMenuItem();
            this.planoDeContasContábilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.historicoDeContasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPessoas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTipoTelefone = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSeparador2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnConfiguracoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSeparador3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSair = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.situaçãoTributáriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alíquotasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEstornos = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnContas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLancContaCorrente = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultaLancContaCorrente = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTransContCorr = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFinanceiro1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFinanceiro = new System.Windows.Forms.ToolStripMenuItem();
            this.mnRenegociacao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEstornoFin = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.emissãoDeBoletosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.envioDeArquivoCNABToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remessaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.retornoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.mnBaixaContas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnReceber = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPagar = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnDescontosChequesTitulos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLiquidarEstornarDescontos = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnGeradorDePrevisoes = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.bloqueioDeClientesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bloqueioDeCartoesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.avisoDeCobrançaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lançamentoDeChequeDeTerceirosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.resultadoFinanceiroPorPlanoDeContasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manutençãoDoFechamentoCegoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnRelatorios = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAjuda = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSobre = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjudaAutoColetaDados = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnTermo = new System.Windows.Forms.ToolStripMenuItem();
            this.dlOpen = new System.Windows.Forms.OpenFileDialog();
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.btnCadClientes = new System.Windows.Forms.ToolStripButton();
            this.btnlancContas = new System.Windows.Forms.ToolStripButton();
            this.btnlancFin = new System.Windows.Forms.ToolStripButton();
            this.btnEmissaoBoletos = new System.Windows.Forms.ToolStripButton();
            this.btnSairSistema = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoSolus)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoGrupoDRABERIX)).BeginInit();
            this.pnlContext.SuspendLayout();
            this.MenuPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            this.toolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 497);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.pnlBottom.Size = new System.Drawing.Size(790, 50);
            // 
            // panelTwitter
            // 
            this.panelTwitter.Location = new System.Drawing.Point(475, 0);
            this.panelTwitter.Margin = new System.Windows.Forms.Padding(4);
            this.panelTwitter.Size = new System.Drawing.Size(315, 497);
            // 
            // picLogoGrupoDRABERIX
            // 
            this.picLogoGrupoDRABERIX.Location = new System.Drawing.Point(479, 0);
            this.picLogoGrupoDRABERIX.Margin = new System.Windows.Forms.Padding(4);
            // 
            // pnlContext
            // 
            this.pnlContext.Margin = new System.Windows.Forms.Padding(2);
            this.pnlContext.Size = new System.Drawing.Size(790, 497);
            // 
            // imgPrincipal
            // 
            this.imgPrincipal.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgPrincipal.ImageStream")));
            this.imgPrincipal.TransparentColor = System.Drawing.Color.Transparent;
            this.imgPrincipal.Images.SetKeyName(0, "");
            this.imgPrincipal.Images.SetKeyName(1, "");
            this.imgPrincipal.Images.SetKeyName(2, "");
            this.imgPrincipal.Images.SetKeyName(3, "");
            this.imgPrincipal.Images.SetKeyName(4, "");
            // 
            // tmInicializacao
            // 
            this.tmInicializacao.Tick += new System.EventHandler(this.tmInicializacao_Tick);
            // 
            // KCMSMAIN
            // 
            this.KCMSMAIN.Menu = this.MenuPrincipal;
            this.KCMSMAIN.Login += new Kcms.Controls.AccessControl.LoginEventHandler(this.AC_Login);
            // 
            // MenuPrincipal
            // 
            this.MenuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCadastro,
            this.ToolStripMenuItem15,
            this.ToolStripMenuItem14,
            this.mnContas,
            this.mnFinanceiro1,
            this.ToolStripMenuItem19,
            this.mnRelatorios,
            this.mnAjuda});
            this.MenuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.MenuPrincipal.Name = "MenuPrincipal";
            this.MenuPrincipal.Size = new System.Drawing.Size(790, 27);
            this.MenuPrincipal.TabIndex = 3;
            this.MenuPrincipal.Text = "menuStrip1";
            // 
            // mnCadastro
            // 
            this.mnCadastro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem5,
            this.mnBancos,
            this.carteiraToolStripMenuItem,
            this.mnCentroDeCustos,
            this.mnClientes,
            this.mnCondPgto,
            this.mnContaCorrente,
            this.mnFormasPgto,
            this.mnFornecedores,
            this.mnCadMoedas,
            this.mnOperacoesFinanceiras,
            this.mnPlanoContas,
            this.planoDeContasContábilToolStripMenuItem,
            this.ToolStripMenuItem1,
            this.historicoDeContasToolStripMenuItem,
            this.mnPessoas,
            this.mnTipoTelefone,
            this.mnSeparador2,
            this.mnConfiguracoes,
            this.mnSeparador3,
            this.mnSair});
            this.mnCadastro.Name = "mnCadastro";
            this.mnCadastro.Size = new System.Drawing.Size(76, 23);
            this.mnCadastro.Text = "&Cadastro";
            // 
            // ToolStripMenuItem5
            // 
            this.ToolStripMenuItem5.Name = "ToolStripMenuItem5";
            this.ToolStripMenuItem5.Size = new System.Drawing.Size(264, 24);
            this.ToolStripMenuItem5.Text = "Administradoras";
            this.ToolStripMenuItem5.Click += new System.EventHandler(this.ToolStripMenuItem5_Click);
            // 
            // mnBancos
            // 
            this.mnBancos.Name = "mnBancos";
            this.mnBancos.Size = new System.Drawing.Size(264, 24);
            this.mnBancos.Text = "&Bancos";
            this.mnBancos.Click += new System.EventHandler(this.mnBancos_Click);
            // 
            // carteiraToolStripMenuItem
            // 
            this.carteiraToolStripMenuItem.Name = "carteiraToolStripMenuItem";
            this.carteiraToolStripMenuItem.Size = new System.Drawing.Size(264, 24);
            this.carteiraToolStripMenuItem.Text = "Carteira";
            this.carteiraToolStripMenuItem.Click += new System.EventHandler(this.carteiraToolStripMenuItem_Click);
            // 
            // mnCentroDeCustos
            // 
            this.mnCentroDeCustos.Name = "mnCentroDeCustos";
            this.mnCentroDeCustos.Size = new System.Drawing.Size(264, 24);
            this.mnCentroDeCustos.Text = "Ce&ntro de Custos";
            this.mnCentroDeCustos.Click += new System.EventHandler(this.mnCentroDeCustos_Click);
            // 
            // mnClientes
            // 
            this.mnClientes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCadClientes,
            this.mnTipoCliente,
            this.tipoDeDependenteToolStripMenuItem,
            this.toolStripSeparator2,
            this.mnAssistentePontos});
            this.mnClientes.Name = "mnClientes";
            this.mnClientes.Size = new System.Drawing.Size(264, 24);
            this.mnClientes.Text = "&Clientes";
            // 
            // mnCadClientes
            // 
            this.mnCadClientes.Name = "mnCadClientes";
            this.mnCadClientes.Size = new System.Drawing.Size(296, 24);
            this.mnCadClientes.Text = "&Cadastro";
            this.mnCadClientes.Click += new System.EventHandler(this.mnCadClientes_Click);
            // 
            // mnTipoCliente
            // 
            this.mnTipoCliente.Name = "mnTipoCliente";
            this.mnTipoCliente.Size = new System.Drawing.Size(296, 24);
            this.mnTipoCliente.Text = "&Tipo de Cliente";
            this.mnTipoCliente.Click += new System.EventHandler(this.mnTipoCliente_Click);
            // 
            // tipoDeDependenteToolStripMenuItem
            // 
            this.tipoDeDependenteToolStripMenuItem.Name = "tipoDeDependenteToolStripMenuItem";
            this.tipoDeDependenteToolStripMenuItem.Size = new System.Drawing.Size(296, 24);
            this.tipoDeDependenteToolStripMenuItem.Text = "Tipo de &Dependente";
            this.tipoDeDependenteToolStripMenuItem.Click += new System.EventHandler(this.tipoDeDependenteToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(293, 6);
            // 
            // mnAssistentePontos
            // 
            this.mnAssistentePontos.Name = "mnAssistentePontos";
            this.mnAssistentePontos.Size = new System.Drawing.Size(296, 24);
            this.mnAssistentePontos.Text = "Assistente Pontos Cartão Fidelidade";
            this.mnAssistentePontos.Click += new System.EventHandler(this.mnAssistentePontos_Click);
            // 
            // mnCondPgto
            // 
            this.mnCondPgto.Name = "mnCondPgto";
            this.mnCondPgto.Size = new System.Drawing.Size(264, 24);
            this.mnCondPgto.Text = "Condições de &Pagamento";
            this.mnCondPgto.Click += new System.EventHandler(this.mnCondPgto_Click);
            // 
            // mnContaCorrente
            // 
            this.mnContaCorrente.Name = "mnContaCorrente";
            this.mnContaCorrente.Size = new System.Drawing.Size(264, 24);
            this.mnContaCorrente.Text = "Conta Co&rrente";
            this.mnContaCorrente.Click += new System.EventHandler(this.mnContaCorrente_Click);
            // 
            // mnFormasPgto
            // 
            this.mnFormasPgto.Name = "mnFormasPgto";
            this.mnFormasPgto.Size = new System.Drawing.Size(264, 24);
            this.mnFormasPgto.Text = "&Formas de Pagamento";
            this.mnFormasPgto.Click += new System.EventHandler(this.mnFormasPgto_Click);
            // 
            // mnFornecedores
            // 
            this.mnFornecedores.Name = "mnFornecedores";
            this.mnFornecedores.Size = new System.Drawing.Size(264, 24);
            this.mnFornecedores.Text = "Forn&ecedores";
            this.mnFornecedores.Click += new System.EventHandler(this.mnFornecedores_Click);
            // 
            // mnCadMoedas
            // 
            this.mnCadMoedas.Name = "mnCadMoedas";
            this.mnCadMoedas.Size = new System.Drawing.Size(264, 24);
            this.mnCadMoedas.Text = "Moedas";
            this.mnCadMoedas.Click += new System.EventHandler(this.mnCadMoedas_Click);
            // 
            // mnOperacoesFinanceiras
            // 
            this.mnOperacoesFinanceiras.Name = "mnOperacoesFinanceiras";
            this.mnOperacoesFinanceiras.Size = new System.Drawing.Size(264, 24);
            this.mnOperacoesFinanceiras.Text = "&Operações Financeiras";
            this.mnOperacoesFinanceiras.Click += new System.EventHandler(this.mnOperacoesFinanceiras_Click);
            // 
            // mnPlanoContas
            // 
            this.mnPlanoContas.Name = "mnPlanoContas";
            this.mnPlanoContas.Size = new System.Drawing.Size(264, 24);
            this.mnPlanoContas.Text = "P&lano de Contas";
            this.mnPlanoContas.Click += new System.EventHandler(this.mnPlanoContas_Click);
            // 
            // planoDeContasContábilToolStripMenuItem
            // 
            this.planoDeContasContábilToolStripMenuItem.Name = "planoDeContasContábilToolStripMenuItem";
            this.planoDeContasContábilToolStripMenuItem.Size = new System.Drawing.Size(264, 24);
            this.planoDeContasContábilToolStripMenuItem.Text = "Plano de Contas Contábil";
            this.planoDeContasContábilToolStripMenuItem.Click += new System.EventHandler(this.planoDeContasContábilToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new System.Drawing.Size(264, 24);
            this.ToolStripMenuItem1.Text = "Situação de Titulos Financeiros";
            this.ToolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem1_Click);
            // 
            // historicoDeContasToolStripMenuItem
            // 
            this.historicoDeContasToolStripMenuItem.Name = "historicoDeContasToolStripMenuItem";
            this.historicoDeContasToolStripMenuItem.Size = new System.Drawing.Size(264, 24);
            this.historicoDeContasToolStripMenuItem.Text = "Histórico de Contas";
            this.historicoDeContasToolStripMenuItem.Click += new System.EventHandler(this.historicoDeContasToolStripMenuItem_Click);
            // 
            // mnPessoas
            // 
            this.mnPessoas.Name = "mnPessoas";
            this.mnPessoas.Size = new System.Drawing.Size(264, 24);
            this.mnPessoas.Text = "Pessoas";
            this.mnPessoas.Click += new System.EventHandler(this.mnPessoas_Click);
            // 
            // mnTipoTelefone
            // 
            this.mnTipoTelefone.Name = "mnTipoTelefone";
            this.mnTipoTelefone.Size = new System.Drawing.Size(264, 24);
            this.mnTipoTelefone.Text = "Tipos de Telefone";
            this.mnTipoTelefone.Click += new System.EventHandler(this.mnTipoTelefone_Click);
            // 
            // mnSeparador2
            // 
            this.mnSeparador2.Name = "mnSeparador2";
            this.mnSeparador2.Size = new System.Drawing.Size(261, 6);
            // 
            // mnConfiguracoes
            // 
            this.mnConfiguracoes.Name = "mnConfiguracoes";
            this.mnConfiguracoes.Size = new System.Drawing.Size(264, 24);
            this.mnConfiguracoes.Text = "Confi&gurações";
            // 
            // mnSeparador3
            // 
            this.mnSeparador3.Name = "mnSeparador3";
            this.mnSeparador3.Size = new System.Drawing.Size(261, 6);
            // 
            // mnSair
            // 
            this.mnSair.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem12,
            this.ToolStripMenuItem13});
            this.mnSair.Name = "mnSair";
            this.mnSair.Size = new System.Drawing.Size(264, 24);
            this.mnSair.Text = "&Sair";
            this.mnSair.Click += new System.EventHandler(this.mnSair_Click);
            // 
            // ToolStripMenuItem12
            // 
            this.ToolStripMenuItem12.Name = "ToolStripMenuItem12";
            this.ToolStripMenuItem12.Size = new System.Drawing.Size(117, 24);
            this.ToolStripMenuItem12.Text = "Logoff";
            this.ToolStripMenuItem12.Click += new System.EventHandler(this.ToolStripMenuItem12_Click);
            // 
            // ToolStripMenuItem13
            // 
            this.ToolStripMenuItem13.Name = "ToolStripMenuItem13";
            this.ToolStripMenuItem13.Size = new System.Drawing.Size(117, 24);
            this.ToolStripMenuItem13.Text = "Sair";
            this.ToolStripMenuItem13.Click += new System.EventHandler(this.ToolStripMenuItem13_Click);
            // 
            // ToolStripMenuItem15
            // 
            this.ToolStripMenuItem15.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem16,
            this.situaçãoTributáriaToolStripMenuItem,
            this.alíquotasToolStripMenuItem});
            this.ToolStripMenuItem15.Name = "ToolStripMenuItem15";
            this.ToolStripMenuItem15.Size = new System.Drawing.Size(53, 23);
            this.ToolStripMenuItem15.Text = "Fiscal";
            // 
            // ToolStripMenuItem16
            // 
            this.ToolStripMenuItem16.Name = "ToolStripMenuItem16";
            this.ToolStripMenuItem16.Size = new System.Drawing.Size(166, 24);
            this.ToolStripMenuItem16.Text = "Mapa Resumo";
            this.ToolStripMenuItem16.Click += new System.EventHandler(this.ToolStripMenuItem16_Click);
            // 
            // situaçãoTributáriaToolStripMenuItem
            // 
            this.situaçãoTributáriaToolStripMenuItem.Name = "situaçãoTributáriaToolStripMenuItem";
            this.situaçãoTributáriaToolStripMenuItem.Size = new System.Drawing.Size(166, 24);
            this.situaçãoTributáriaToolStripMenuItem.Text = "Situação Tributária";
            this.situaçãoTributáriaToolStripMenuItem.Click += new System.EventHandler(this.situaçãoTributáriaToolStripMenuItem_Click);
            // 
            // alíquotasToolStripMenuItem
            // 
            this.alíquotasToolStripMenuItem.Name = "alíquotasToolStripMenuItem";
            this.alíquotasToolStripMenuItem.Size = new System.Drawing.Size(166, 24);
            this.alíquotasToolStripMenuItem.Text = "Alíquotas";
            this.alíquotasToolStripMenuItem.Click += new System.EventHandler(this.alíquotasToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem14
            // 
            this.ToolStripMenuItem14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem17});
            this.ToolStripMenuItem14.Name = "ToolStripMenuItem14";
            this.ToolStripMenuItem14.Size = new System.Drawing.Size(104, 23);
            this.ToolStripMenuItem14.Text = "Planejamento";
            // 
            // ToolStripMenuItem17
            // 
            this.ToolStripMenuItem17.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem18});
            this.ToolStripMenuItem17.Name = "ToolStripMenuItem17";
            this.ToolStripMenuItem17.Size = new System.Drawing.Size(209, 24);
            this.ToolStripMenuItem17.Text = "Metas e Parâmentros";
            // 
            // ToolStripMenuItem18
            // 
            this.ToolStripMenuItem18.Name = "ToolStripMenuItem18";
            this.ToolStripMenuItem18.Size = new System.Drawing.Size(199, 24);
            this.ToolStripMenuItem18.Text = "Cadastro de Limites";
            this.ToolStripMenuItem18.Click += new System.EventHandler(this.ToolStripMenuItem18_Click);
            // 
            // mnContas
            // 
            this.mnContas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnLancContaCorrente,
            this.mnConsultaLancContaCorrente,
            this.ToolStripMenuItem10,
            this.ToolStripMenuItem9,
            this.mnTransContCorr,
            this.mnEstornos});
            this.mnContas.Name = "mnContas";
            this.mnContas.Size = new System.Drawing.Size(64, 23);
            this.mnContas.Text = "Co&ntas";
            // 
            // mnLancContaCorrente
            // 
            this.mnLancContaCorrente.Name = "mnLancContaCorrente";
            this.mnLancContaCorrente.Size = new System.Drawing.Size(250, 24);
            this.mnLancContaCorrente.Text = "&Lançamento";
            this.mnLancContaCorrente.Click += new System.EventHandler(this.mnLancContaCorrente_Click);
            // 
            // mnConsultaLancContaCorrente
            // 
            this.mnConsultaLancContaCorrente.Name = "mnConsultaLancContaCorrente";
            this.mnConsultaLancContaCorrente.Size = new System.Drawing.Size(250, 24);
            this.mnConsultaLancContaCorrente.Text = "Consulta de Conta Corrente";
            this.mnConsultaLancContaCorrente.Click += new System.EventHandler(this.mnConsultaLancContaCorrente_Click);
            // 
            // ToolStripMenuItem10
            // 
            this.ToolStripMenuItem10.Name = "ToolStripMenuItem10";
            this.ToolStripMenuItem10.Size = new System.Drawing.Size(247, 6);
            // 
            // ToolStripMenuItem9
            // 
            this.ToolStripMenuItem9.Name = "ToolStripMenuItem9";
            this.ToolStripMenuItem9.Size = new System.Drawing.Size(250, 24);
            this.ToolStripMenuItem9.Text = "&Compensar Lancamentos";
            this.ToolStripMenuItem9.Click += new System.EventHandler(this.ToolStripMenuItem9_Click);
            // 
            // mnTransContCorr
            // 
            this.mnTransContCorr.Name = "mnTransContCorr";
            this.mnTransContCorr.Size = new System.Drawing.Size(250, 24);
            this.mnTransContCorr.Text = "&Transferencia de Conta";
            this.mnTransContCorr.Click += new System.EventHandler(this.ToolStripMenuItem11_Click);
            // 
            // mnEstornos
            // 
            this.mnEstornos.Name = "mnEstornos";
            this.mnEstornos.Size = new System.Drawing.Size(250, 24);
            this.mnEstornos.Text = "&Estornos";
            this.mnEstornos.Click += new System.EventHandler(this.mnEstornos_Click);
            // 
            // mnFinanceiro1
            // 
            this.mnFinanceiro1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnFinanceiro,
            this.mnRenegociacao,
            this.mnEstornoFin,
            this.ToolStripMenuItem2,
            this.emissãoDeBoletosToolStripMenuItem,
            this.envioDeArquivoCNABToolStripMenuItem,
            this.toolStripMenuItem21,
            this.mnBaixaContas,
            this.ToolStripMenuItem8,
            this.ToolStripMenuItem3,
            this.mnDescontosChequesTitulos,
            this.mnLiquidarEstornarDescontos,
            this.ToolStripMenuItem4,
            this.mnGeradorDePrevisoes,
            this.ToolStripMenuItem6,
            this.ToolStripMenuItem7,
            this.bloqueioDeClientesToolStripMenuItem,
            this.bloqueioDeCartoesToolStripMenuItem,
            this.avisoDeCobrançaToolStripMenuItem,
            this.toolStripSeparator1,
            this.lançamentoDeChequeDeTerceirosToolStripMenuItem});
            this.mnFinanceiro1.Name = "mnFinanceiro1";
            this.mnFinanceiro1.Size = new System.Drawing.Size(83, 23);
            this.mnFinanceiro1.Text = "&Financeiro";
            // 
            // mnFinanceiro
            // 
            this.mnFinanceiro.Name = "mnFinanceiro";
            this.mnFinanceiro.Size = new System.Drawing.Size(273, 24);
            this.mnFinanceiro.Text = "&Lançamento";
            this.mnFinanceiro.Click += new System.EventHandler(this.mnLancamento_Click);
            // 
            // mnRenegociacao
            // 
            this.mnRenegociacao.Name = "mnRenegociacao";
            this.mnRenegociacao.Size = new System.Drawing.Size(273, 24);
            this.mnRenegociacao.Text = "&Renegociação";
            this.mnRenegociacao.Click += new System.EventHandler(this.mnRenegociacao_Click);
            // 
            // mnEstornoFin
            // 
            this.mnEstornoFin.Name = "mnEstornoFin";
            this.mnEstornoFin.Size = new System.Drawing.Size(273, 24);
            this.mnEstornoFin.Text = "&Estornos";
            this.mnEstornoFin.Click += new System.EventHandler(this.mnEstornoFin_Click);
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Size = new System.Drawing.Size(270, 6);
            // 
            // emissãoDeBoletosToolStripMenuItem
            // 
            this.emissãoDeBoletosToolStripMenuItem.Name = "emissãoDeBoletosToolStripMenuItem";
            this.emissãoDeBoletosToolStripMenuItem.Size = new System.Drawing.Size(273, 24);
            this.emissãoDeBoletosToolStripMenuItem.Text = "Emissão de Boletos";
            this.emissãoDeBoletosToolStripMenuItem.Click += new System.EventHandler(this.emissãoDeBoletosToolStripMenuItem_Click);
            // 
            // envioDeArquivoCNABToolStripMenuItem
            // 
            this.envioDeArquivoCNABToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.remessaToolStripMenuItem,
            this.retornoToolStripMenuItem});
            this.envioDeArquivoCNABToolStripMenuItem.Name = "envioDeArquivoCNABToolStripMenuItem";
            this.envioDeArquivoCNABToolStripMenuItem.Size = new System.Drawing.Size(273, 24);
            this.envioDeArquivoCNABToolStripMenuItem.Text = "Arquivo CNAB";
            // 
            // remessaToolStripMenuItem
            // 
            this.remessaToolStripMenuItem.Name = "remessaToolStripMenuItem";
            this.remessaToolStripMenuItem.Size = new System.Drawing.Size(131, 24);
            this.remessaToolStripMenuItem.Text = "Remessa";
            this.remessaToolStripMenuItem.Click += new System.EventHandler(this.remessaToolStripMenuItem_Click);
            // 
            // retornoToolStripMenuItem
            // 
            this.retornoToolStripMenuItem.Name = "retornoToolStripMenuItem";
            this.retornoToolStripMenuItem.Size = new System.Drawing.Size(131, 24);
            this.retornoToolStripMenuItem.Text = "Retorno";
            this.retornoToolStripMenuItem.Click += new System.EventHandler(this.retornoToolStripMenuItem_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(270, 6);
            // 
            // mnBaixaContas
            // 
            this.mnBaixaContas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnReceber,
            this.mnPagar});
            this.mnBaixaContas.Name = "mnBaixaContas";
            this.mnBaixaContas.Size = new System.Drawing.Size(273, 24);
            this.mnBaixaContas.Text = "&Baixa de Contas";
            // 
            // mnReceber
            // 
            this.mnReceber.Name = "mnReceber";
            this.mnReceber.Size = new System.Drawing.Size(126, 24);
            this.mnReceber.Text = "&Receber";
            this.mnReceber.Click += new System.EventHandler(this.mnReceber_Click);
            // 
            // mnPagar
            // 
            this.mnPagar.Name = "mnPagar";
            this.mnPagar.Size = new System.Drawing.Size(126, 24);
            this.mnPagar.Text = "&Pagar";
            this.mnPagar.Click += new System.EventHandler(this.mnPagar_Click);
            // 
            // ToolStripMenuItem8
            // 
            this.ToolStripMenuItem8.Name = "ToolStripMenuItem8";
            this.ToolStripMenuItem8.Size = new System.Drawing.Size(273, 24);
            this.ToolStripMenuItem8.Text = "Ba&ixa em Lote";
            this.ToolStripMenuItem8.Click += new System.EventHandler(this.ToolStripMenuItem8_Click);
            // 
            // ToolStripMenuItem3
            // 
            this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
            this.ToolStripMenuItem3.Size = new System.Drawing.Size(270, 6);
            // 
            // mnDescontosChequesTitulos
            // 
            this.mnDescontosChequesTitulos.Name = "mnDescontosChequesTitulos";
            this.mnDescontosChequesTitulos.Size = new System.Drawing.Size(273, 24);
            this.mnDescontosChequesTitulos.Text = "&Descontos de Cheques e Títulos";
            this.mnDescontosChequesTitulos.Click += new System.EventHandler(this.mnDescontosChequesTitulos_Click);
            // 
            // mnLiquidarEstornarDescontos
            // 
            this.mnLiquidarEstornarDescontos.Name = "mnLiquidarEstornarDescontos";
            this.mnLiquidarEstornarDescontos.Size = new System.Drawing.Size(273, 24);
            this.mnLiquidarEstornarDescontos.Text = "Li&quidar / Estornar Descontos";
            this.mnLiquidarEstornarDescontos.Click += new System.EventHandler(this.mnLiquidarEstornarDescontos_Click);
            // 
            // ToolStripMenuItem4
            // 
            this.ToolStripMenuItem4.Name = "ToolStripMenuItem4";
            this.ToolStripMenuItem4.Size = new System.Drawing.Size(270, 6);
            // 
            // mnGeradorDePrevisoes
            // 
            this.mnGeradorDePrevisoes.Name = "mnGeradorDePrevisoes";
            this.mnGeradorDePrevisoes.Size = new System.Drawing.Size(273, 24);
            this.mnGeradorDePrevisoes.Text = "&Gerador de Previsões";
            this.mnGeradorDePrevisoes.Click += new System.EventHandler(this.mnGeradorDePrevisoes_Click);
            // 
            // ToolStripMenuItem6
            // 
            this.ToolStripMenuItem6.Name = "ToolStripMenuItem6";
            this.ToolStripMenuItem6.Size = new System.Drawing.Size(270, 6);
            // 
            // ToolStripMenuItem7
            // 
            this.ToolStripMenuItem7.Name = "ToolStripMenuItem7";
            this.ToolStripMenuItem7.Size = new System.Drawing.Size(273, 24);
            this.ToolStripMenuItem7.Text = "&Análise de Saldo";
            this.ToolStripMenuItem7.Click += new System.EventHandler(this.ToolStripMenuItem7_Click);
            // 
            // bloqueioDeClientesToolStripMenuItem
            // 
            this.bloqueioDeClientesToolStripMenuItem.Name = "bloqueioDeClientesToolStripMenuItem";
            this.bloqueioDeClientesToolStripMenuItem.Size = new System.Drawing.Size(273, 24);
            this.bloqueioDeClientesToolStripMenuItem.Text = "Bloqueio de Clientes";
            this.bloqueioDeClientesToolStripMenuItem.Click += new System.EventHandler(this.bloqueioDeClientesToolStripMenuItem_Click);
            // 
            // bloqueioDeCartoesToolStripMenuItem
            // 
            this.bloqueioDeCartoesToolStripMenuItem.Name = "bloqueioDeCartoesToolStripMenuItem";
            this.bloqueioDeCartoesToolStripMenuItem.Size = new System.Drawing.Size(273, 24);
            this.bloqueioDeCartoesToolStripMenuItem.Text = "Bloqueio de Cartões";
            this.bloqueioDeCartoesToolStripMenuItem.Click += new System.EventHandler(this.bloqueioDeCartoesToolStripMenuItem_Click);
            // 
            // avisoDeCobrançaToolStripMenuItem
            // 
            this.avisoDeCobrançaToolStripMenuItem.Name = "avisoDeCobrançaToolStripMenuItem";
            this.avisoDeCobrançaToolStripMenuItem.Size = new System.Drawing.Size(273, 24);
            this.avisoDeCobrançaToolStripMenuItem.Text = "Aviso de Cobrança";
            this.avisoDeCobrançaToolStripMenuItem.Click += new System.EventHandler(this.avisoDeCobrançaToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(270, 6);
            // 
            // lançamentoDeChequeDeTerceirosToolStripMenuItem
            // 
            this.lançamentoDeChequeDeTerceirosToolStripMenuItem.Name = "lançamentoDeChequeDeTerceirosToolStripMenuItem";
            this.lançamentoDeChequeDeTerceirosToolStripMenuItem.Size = new System.Drawing.Size(273, 24);
            this.lançamentoDeChequeDeTerceirosToolStripMenuItem.Text = "Controle de cheque de terceiros";
            this.lançamentoDeChequeDeTerceirosToolStripMenuItem.Click += new System.EventHandler(this.lançamentoDeChequeDeTerceirosToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem19
            // 
            this.ToolStripMenuItem19.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem20,
            this.resultadoFinanceiroPorPlanoDeContasToolStripMenuItem,
            this.manutençãoDoFechamentoCegoToolStripMenuItem});
            this.ToolStripMenuItem19.Name = "ToolStripMenuItem19";
            this.ToolStripMenuItem19.Size = new System.Drawing.Size(77, 23);
            this.ToolStripMenuItem19.Text = "Gerencial";
            // 
            // ToolStripMenuItem20
            // 
            this.ToolStripMenuItem20.Name = "ToolStripMenuItem20";
            this.ToolStripMenuItem20.Size = new System.Drawing.Size(333, 24);
            this.ToolStripMenuItem20.Text = "Encerramento do Exercício";
            this.ToolStripMenuItem20.Click += new System.EventHandler(this.mnEncerramento_Click);
            // 
            // resultadoFinanceiroPorPlanoDeContasToolStripMenuItem
            // 
            this.resultadoFinanceiroPorPlanoDeContasToolStripMenuItem.Name = "resultadoFinanceiroPorPlanoDeContasToolStripMenuItem";
            this.resultadoFinanceiroPorPlanoDeContasToolStripMenuItem.Size = new System.Drawing.Size(333, 24);
            this.resultadoFinanceiroPorPlanoDeContasToolStripMenuItem.Text = "Resultado Financeiro por Plano de Contas";
            this.resultadoFinanceiroPorPlanoDeContasToolStripMenuItem.Click += new System.EventHandler(this.resultadoFinanceiroPorPlanoDeContasToolStripMenuItem_Click);
            // 
            // manutençãoDoFechamentoCegoToolStripMenuItem
            // 
            this.manutençãoDoFechamentoCegoToolStripMenuItem.Name = "manutençãoDoFechamentoCegoToolStripMenuItem";
            this.manutençãoDoFechamentoCegoToolStripMenuItem.Size = new System.Drawing.Size(333, 24);
            this.manutençãoDoFechamentoCegoToolStripMenuItem.Text = "Manutenção do Fechamento Cego";
            this.manutençãoDoFechamentoCegoToolStripMenuItem.Click += new System.EventHandler(this.manutençãoDoFechamentoCegoToolStripMenuItem_Click);
            // 
            // mnRelatorios
            // 
            this.mnRelatorios.Name = "mnRelatorios";
            this.mnRelatorios.Size = new System.Drawing.Size(81, 23);
            this.mnRelatorios.Text = "&Relatórios";
            // 
            // mnAjuda
            // 
            this.mnAjuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnSobre,
            this.mnuAjudaAutoColetaDados,
            this.toolStripSeparator3,
            this.mnTermo});
            this.mnAjuda.Name = "mnAjuda";
            this.mnAjuda.Size = new System.Drawing.Size(56, 23);
            this.mnAjuda.Text = "&Ajuda";
            // 
            // mnSobre
            // 
            this.mnSobre.Name = "mnSobre";
            this.mnSobre.Size = new System.Drawing.Size(274, 24);
            this.mnSobre.Text = "&Sobre ...";
            this.mnSobre.Click += new System.EventHandler(this.mnSobre_Click);
            // 
            // mnuAjudaAutoColetaDados
            // 
            this.mnuAjudaAutoColetaDados.Name = "mnuAjudaAutoColetaDados";
            this.mnuAjudaAutoColetaDados.Size = new System.Drawing.Size(274, 24);
            this.mnuAjudaAutoColetaDados.Text = "Autorização da Coleta de Dados";
            this.mnuAjudaAutoColetaDados.Click += new System.EventHandler(this.mnuAjudaAutoColetaDados_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(271, 6);
            // 
            // mnTermo
            // 
            this.mnTermo.Name = "mnTermo";
            this.mnTermo.Size = new System.Drawing.Size(274, 24);
            this.mnTermo.Text = "Termo de Condições de Uso";
            this.mnTermo.Click += new System.EventHandler(this.mnTermo_Click);
            // 
            // picHelp
            // 
            this.picHelp.BackColor = System.Drawing.Color.White;
            this.picHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHelp.Image = global::WELRARIO.Properties.Resources.question;
            this.picHelp.Location = new System.Drawing.Point(629, 0);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(24, 24);
            this.picHelp.TabIndex = 15;
            this.picHelp.TabStop = false;
            this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
            // 
            // toolStripMain
            // 
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCadClientes,
            this.btnlancContas,
            this.btnlancFin,
            this.btnEmissaoBoletos,
            this.btnSairSistema});
            this.toolStripMain.Location = new System.Drawing.Point(0, 27);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(790, 27);
            this.toolStripMain.TabIndex = 16;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // btnCadClientes
            // 
            this.btnCadClientes.AccessibleDescription = "WELRARIO.Menus.Cadastro.Clientes.Cadastro";
            this.btnCadClientes.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.btnCadClientes.Image = global::WELRARIO.Properties.Resources.user;
            this.btnCadClientes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCadClientes.Name = "btnCadClientes";
            this.btnCadClientes.Size = new System.Drawing.Size(148, 24);
            this.btnCadClientes.Text = " [F4] Cadastro de Clientes ";
            this.btnCadClientes.ToolTipText = "Cadastro de Clientes";
            this.btnCadClientes.Click += new System.EventHandler(this.btnCadClientes_Click);
            // 
            // btnlancContas
            // 
            this.btnlancContas.AccessibleDescription = "WELRARIO.Menus.Contas.Lançamento";
            this.btnlancContas.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.btnlancContas.Image = global::WELRARIO.Properties.Resources.money_03;
            this.btnlancContas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlancContas.Name = "btnlancContas";
            this.btnlancContas.Size = new System.Drawing.Size(156, 24);
            this.btnlancContas.Text = "[F5] Lançamento de Contas ";
            this.btnlancContas.ToolTipText = "Lancamento de Contas";
            this.btnlancContas.Click += new System.EventHandler(this.btnlancContas_Click);
            // 
            // btnlancFin
            // 
            this.btnlancFin.AccessibleDescription = "WELRARIO.Menus.Financeiro.Lançamento";
            this.btnlancFin.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.btnlancFin.Image = global::WELRARIO.Properties.Resources.charts;
            this.btnlancFin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlancFin.Name = "btnlancFin";
            this.btnlancFin.Size = new System.Drawing.Size(161, 24);
            this.btnlancFin.Text = " [F6] Lançamento Financeiro ";
            this.btnlancFin.ToolTipText = "Lançamento Financeiro";
            this.btnlancFin.Click += new System.EventHandler(this.btnlancFin_Click);
            // 
            // btnEmissaoBoletos
            // 
            this.btnEmissaoBoletos.AccessibleDescription = "WELRARIO.Menus.Financeiro.Emissão de Boletos";
            this.btnEmissaoBoletos.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.btnEmissaoBoletos.Image = global::WELRARIO.Properties.Resources.charts03;
            this.btnEmissaoBoletos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEmissaoBoletos.Name = "btnEmissaoBoletos";
            this.btnEmissaoBoletos.Size = new System.Drawing.Size(141, 24);
            this.btnEmissaoBoletos.Text = " [F7] Emissão de Boletos ";
            this.btnEmissaoBoletos.ToolTipText = " Emissão de Boletos";
            this.btnEmissaoBoletos.Click += new System.EventHandler(this.btnEmissaoBoletos_Click);
            // 
            // btnSairSistema
            // 
            this.btnSairSistema.AccessibleDescription = "WELRARIO.Menus.Cadastro.Sair.Sair";
            this.btnSairSistema.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.btnSairSistema.Image = ((System.Drawing.Image)(resources.GetObject("btnSairSistema.Image")));
            this.btnSairSistema.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSairSistema.Name = "btnSairSistema";
            this.btnSairSistema.Size = new System.Drawing.Size(75, 24);
            this.btnSairSistema.Text = "[Esc] &Sair ";
            this.btnSairSistema.ToolTipText = "Sair";
            this.btnSairSistema.Click += new System.EventHandler(this.btnSairSistema_Click);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(790, 571);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.picHelp);
            this.Controls.Add(this.MenuPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MainMenuStrip = this.MenuPrincipal;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(406, 370);
            this.Name = "frmPrincipal";
            this.Text = "WELRARIO - Solus Gestão Financeiro";
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.Resize += new System.EventHandler(this.frmPrincipal_Resize);
            this.Controls.SetChildIndex(this.MenuPrincipal, 0);
            this.Controls.SetChildIndex(this.picHelp, 0);
            this.Controls.SetChildIndex(this.toolStripMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picLogoSolus)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogoGrupoDRABERIX)).EndInit();
            this.pnlContext.ResumeLayout(false);
            this.MenuPrincipal.ResumeLayout(false);
            this.MenuPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        /// <summary>
        /// Reads the server time into FNC.DataServidor and returns true on success. When that read
        /// fails, the inner handler shows a connection message and the method returns false. The
        /// outer handler only sees exceptions raised by that inner handler; it logs them, reports a
        /// configuration error and also returns false.
        /// </summary>
        private static bool CarregaDados()
        {
            try
            {
                try
                {
                    FNC.DataServidor = Kcms.Class.ConvertValue.ToDateTime(Global.Dados.db.DateTimeServer());
                    return true;
                }
                catch
                {
                    Kcms.Dialog.Msg.Information("Erro ao conectar o banco de dados!");
                }
            }
            catch (Exception fe)
            {
                FNC.Log.Save(fe);
                FNC.ExibeErro("Erro no arquivo de configurações");
            }
            return false;
        }

        private void posicionaHelp()
        {
            // Keeps the help icon pinned 38 pixels left of the form's right edge; for example, a
            // form 800 pixels wide puts it at x = 762. frmPrincipal_Resize calls this on every
            // resize.
            int X = this.Width - 38;
            picHelp.Location = new System.Drawing.Point(X, 0);
            picHelp.BackColor = System.Drawing.ColorTranslator.FromHtml("#F3F4F5");
        }

        private void GetFormTermosPrivacidade()
        {
            // Modal dialog built with the shared database. It is used both for the first-run
            // notice and for the Help menu item.
            new Kcms.Help.frmAutorizacao(Global.Dados.db).ShowDialog();
        }

        private void InformarTermosDePrivacidade()
        {
            try
            {
                // Shows the dialog only while the PARAM_ADMIN flag reads false. Any query or
                // dialog exception is logged and swallowed, so loading the main form continues.
                if (!Global.Dados.db.SQL("SELECT INFORMADO_TERMOS FROM PARAM_ADMIN").ToBool())
                {
                    GetFormTermosPrivacidade();
                }
            }
            catch (Exception ex)
            {
                new Kcms.Log_Events.LogEvents().Save("Erro ao informar os Termos de Utilização! Exception: " + ex.ToString(), ex);
            }
        }

        private void frmPrincipal_Load(object sender, System.EventArgs e)
        {
            // The title gains the assembly version and, in brackets, the store description of the
            // current login.
            this.Text = this.Text + " - " + new AssemblyInfo().Version + " - [ " + DadosLogin.DescrLoja + " ]";
            Global.SplashWELRARIO.AddProgress("Carregando configurações do usuário ... ");
            //Carregando configurações ... 
            UserLogged(DadosLogin.Usuario);
            // The utility items are appended after the designer's Help items, so they appear below
            // the terms-of-use entry.
            this.mnAjuda.DropDownItems.AddRange(GetUtilMenu());
            // Fills the reports menu, which the designer leaves empty, passing ValidaRelatorios as
            // the per-report check.
            Kcms.Report.Reports.MontarMenu(ref this.mnRelatorios, new Func<string, bool>(ValidaRelatorios));
            // The timer starts now, but its Tick only fires once the message loop runs, after this
            // handler has returned.
            tmInicializacao.Enabled = true;
            // The database is assigned before ShowLogin so that the access server can run against
            // it. AC_Login supplies the user and password.
            KCMSMAIN.DB = Global.Dados.db;
            KCMSMAIN.ShowLogin();
            // Runs after ShowLogin so that the buttons copy menu availability as the access server
            // left it.
            HabilitarBotoesAtalho();
            Global.SplashWELRARIO.Esconder();

            InformarTermosDePrivacidade();

            // Both flags are read again after InformarTermosDePrivacidade, so a user who has just
            // accepted in that dialog is already counted here.
            bool TermosVisualizados = Global.Dados.db.SQL("SELECT INFORMADO_TERMOS FROM PARAM_ADMIN").ToBool();
            bool UtilizarServicoSolus = Global.Dados.db.SQL("SELECT COLETA_DADOS FROM PARAM_ADMIN").ToBool();
            // The non-short-circuit & evaluates both values. The menu and toolbar get the extra
            // handlers only when the terms were shown and data collection is enabled.
            if (TermosVisualizados & UtilizarServicoSolus)
            {
                SetEventHandlerDropDownItems(this.MenuPrincipal, Global.Dados.db);
                SetEventHandlerToolStripButtons(this.toolStripMain, Global.Dados.db);
            }

            // Boleto issuing is hidden for every user, after HabilitarBotoesAtalho has already
            // run.
            this.emissãoDeBoletosToolStripMenuItem.Visible = false;
            this.btnEmissaoBoletos.Visible = false;
        }

        private void mnSair_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Buttons are first shown and then hidden where the menu item is unavailable, so after a
        /// logoff they follow the new user's rights.
        /// </summary>
        private void HabilitarBotoesAtalho()
        {
            // ToolStripItem.Available is used rather than Visible because Visible reads false
            // whenever the parent drop-down is closed, while Available keeps the item's own
            // setting. btnEmissaoBoletos is not in this list of buttons set visible, so this
            // method can only hide it.
            btnCadClientes.Visible = true;
            btnlancContas.Visible = true;
            btnlancFin.Visible = true;
            btnSairSistema.Visible = true;
            if (!mnCadClientes.Available)
            {
                btnCadClientes.Visible = false;
            }
            if (!mnLancContaCorrente.Available)
            {
                btnlancContas.Visible = false;
            }
            if (!mnFinanceiro.Available)
            {
                btnlancFin.Visible = false;
            }
            if (!emissãoDeBoletosToolStripMenuItem.Available)
            {
                btnEmissaoBoletos.Visible = false;
            }
            // ToolStripMenuItem13 is the Exit item under Sair, so the Exit button follows the
            // user's right to close the program.
            if (!ToolStripMenuItem13.Available)
            {
                btnSairSistema.Visible = false;
            }
        }

        /// <summary>
        /// F4, F5 and F6 open the same screens as the client, account entry and financial entry
        /// buttons, and Esc closes the form. Each key returns true even when its menu item is
        /// unavailable, so the key is consumed and does nothing. For example, F6 for a user without
        /// mnFinanceiro is neither acted on nor passed to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            switch (keyData)
            {
                case System.Windows.Forms.Keys.F4:
                    if (mnCadClientes.Available)
                    {
                        // The cast of Global.Dados.lgAdm to CustomLogin throws if it holds another
                        // type. btnCadClientes_Click and mnCadClientes_Click make the same call.
                        Kcms.Solus.CadCliente.Cadastrar(DadosLogin.CodLoja, ((Kcms.Solus.CustomLogin)Global.Dados.lgAdm).CodUsuario);
                    }
                    return true;
                case System.Windows.Forms.Keys.F5:
                    if (mnLancContaCorrente.Available)
                    {
                        CadLancContas.Cadastrar();
                    }
                    return true;
                case System.Windows.Forms.Keys.F6:
                    if (mnFinanceiro.Available)
                    {
                        Fin_Lancamento.Lancar();
                    }
                    return true;
                case System.Windows.Forms.Keys.Escape:
                    if (ToolStripMenuItem13.Available)
                    {
                        this.Close();
                    }

                    return true;
            }
            // Keys not listed above, including F7, go on to normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void mnCondPgto_Click(object sender, System.EventArgs e)
        {
            Kcms.Solus.CadCondPgto.Cadastrar();
        }

        private void mnBancos_Click(object sender, System.EventArgs e)
        {
            Kcms.Solus.CadBancos.Cadastrar();
        }

        private void mnCentroDeCustos_Click(object sender, System.EventArgs e)
        {
            WELRARIO.Centro_de_Custos.CadCentroCusto.Cadastrar();
        }

        private void mnContaCorrente_Click(object sender, System.EventArgs e)
        {
            CadContaCorrente.Cadastrar();
        }

        private void mnFormasPgto_Click(object sender, System.EventArgs e)
        {
            Kcms.Solus.CadFormaPgto.Cadastrar();
        }

        private void mnPlanoContas_Click(object sender, System.EventArgs e)
        {
            // The using block disposes the dialog after it closes. The other handlers that wrap
            // ShowDialog in using follow the same pattern.
            using (WELRARIO.Plano_de_Contas.CadPlano_Contas frmPlano = new WELRARIO.Plano_de_Contas.CadPlano_Contas())
            {
                frmPlano.ShowDialog();
            }
        }

        private void mnOperacoesFinanceiras_Click(object sender, System.EventArgs e)
        {
            Kcms.Solus.CadOperaFinanc.Cadastrar();
        }

        private void mnTipoCliente_Click(object sender, System.EventArgs e)
        {
            Kcms.Solus.CadTipoCli.Cadastrar();
        }

        private void mnLancContaCorrente_Click(object sender, System.EventArgs e)
        {
            CadLancContas.Cadastrar();
        }

        private void mnConsultaLancContaCorrente_Click(object sender, System.EventArgs e)
        {
            Contas.frmConsultaLancCtaCorrente frm = new Contas.frmConsultaLancCtaCorrente();
            // Exceptions raised while the dialog runs are only logged, never shown to the user.
            try
            {
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                new Kcms.Log_Events.LogEvents().Save(ex);
            }
        }

        private void mnEstornos_Click(object sender, System.EventArgs e)
        {
            LancamentoContaCorrente.Lancar();
        }

        private void mnGeradorDePrevisoes_Click(object sender, System.EventArgs e)
        {
            using (GeradorPrevisoes frm = new GeradorPrevisoes())
            {
                frm.ShowDialog();
            }
        }

        private void mnDescontosChequesTitulos_Click(object sender, System.EventArgs e)
        {
            Contas.Descontos_Cheques_Boletos.DescontosChequesBoletos frmDescTitulos = new Contas.Descontos_Cheques_Boletos.DescontosChequesBoletos();
            try
            {
                // The status is set before ShowDialog so the screen opens in insert mode. Any
                // exception is discarded silently.
                frmDescTitulos.StatusForm = global::Kcms.Models.enmStatusForm.Add;
                frmDescTitulos.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Silent form used by the startup timer: when nothing is found, no message is shown.
        /// </summary>
        private void Verifica_Titulos_A_Liquidar()
        {
            Verifica_Titulos_A_Liquidar(false);
        }

        /// <summary>
        /// Finds discounted titles (STATUS 'DC') due on or before the server's current date that
        /// have no liquidated row in LANC_DESCONTOS. If any are found it opens the liquidation
        /// screen with them. With MostraMensagem true, as from the menu, an empty result is
        /// reported to the user.
        /// </summary>
        private void Verifica_Titulos_A_Liquidar(bool MostraMensagem)
        {
            DataSet DtsTitDescLiq = new DataSet();
            try
            {
                // The server clock, not the workstation clock, sets the due-date cut-off.
                DateTime DTSRV = Global.Dados.db.DateTimeServer();

                // The date and the 'S' flag are quoted through dbu.QuotedStr. The NOT IN subquery
                // keeps titles whose discount rows exist but are not yet liquidated.
                string SQLTitDescLiq = "SELECT * " +
                                    "FROM  LANC_FIN " +
                                    "WHERE STATUS = 'DC' " +
                                    "AND DTVENC <= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.dbData, DTSRV)) +
                                    " AND IDLANCFIN NOT IN " +
                                    "(SELECT IDLANCFIN " +
                                        "FROM LANC_DESCONTOS " +
                                        "WHERE LIQUIDADO = " + Global.Dados.dbu.QuotedStr("S") + ")";
                // The returned DataSet replaces the one created above, so the finally block
                // disposes whichever one the variable holds at that point.
                DtsTitDescLiq = Global.Dados.db.AsDataset(SQLTitDescLiq, "Lanc_Fin");
                if (DtsTitDescLiq.Tables.Count > 0)
                {
                    if (DtsTitDescLiq.Tables[0].Rows.Count > 0)
                    {
                        using (Contas.Descontos_Cheques_Boletos.LiquidarTitulos frmTitLiq = new Contas.Descontos_Cheques_Boletos.LiquidarTitulos())
                        {
                            // The list is filled before ShowDialog, so the screen opens with the
                            // found titles already loaded.
                            frmTitLiq.PreencheLista(ref DtsTitDescLiq);
                            frmTitLiq.ShowDialog();
                        }
                    }
                    else
                    {
                        if (MostraMensagem)
                        {
                            Kcms.Dialog.Msg.Information("Não há títulos descontados com a data de vencimento menor ou igual à de hoje!");
                        }
                    }
                }
                else
                {
                    if (MostraMensagem)
                    {
                        Kcms.Dialog.Msg.Information("Não há títulos descontados com a data de vencimento menor ou igual à de hoje!");
                    }
                }
            }
            finally
            {
                DtsTitDescLiq.Dispose();
            }
        }

        private void AbrirTelaTransConta()
        {
            try
            {
                // Opens the same transfer screen as ToolStripMenuItem11_Click, but logs exceptions
                // instead of letting them propagate.
                new WELRARIO.Contas.TransferenciaConta().ShowDialog();
            }
            catch (Exception ex)
            {
                new Kcms.Log_Events.LogEvents().Save(ex);
            }
        }

        private void tmInicializacao_Tick(object sender, System.EventArgs e)
        {
            // Runs again once the form is showing, after the login done in frmPrincipal_Load.
            UserLogged(DadosLogin.Usuario);
            // Disabled before the checks, so a long check or a modal dialog cannot let the timer
            // tick a second time.
            tmInicializacao.Enabled = false;
            // The app-config key VerificacoesIniciais gates both checks. When it is false or
            // missing from the config, neither check runs at startup.
            if (Kcms.Functions.Utils.GetAppConfig("VerificacoesIniciais").ToBool())
            {
                Verifica_Titulos_A_Liquidar();
                // The result is ignored here; only the Aviso de Cobrança menu item reports the
                // no-pending case.
                Verifica_Clientes_AvisoCobranca();

            }
        }

        private void mnSobre_Click(object sender, System.EventArgs e)
        {
            using (frmAbout frm = new frmAbout())
                frm.ShowDialog(this);
        }

        private void mnLiquidarEstornarDescontos_Click(object sender, System.EventArgs e)
        {
            // The menu path passes true, so the user is told when no titles are due.
            Verifica_Titulos_A_Liquidar(true);
        }

        private void mnEstornoFin_Click(object sender, System.EventArgs e)
        {
            using (WELRARIO.Contas.LancamentoFinanceiro.EstornoFin frmEst = new WELRARIO.Contas.LancamentoFinanceiro.EstornoFin())
            {
                frmEst.ShowDialog();
            }
        }

        private void mnFornecedores_Click(object sender, System.EventArgs e)
        {
            Kcms.Solus.CadFornecedores.Cadastrar(DadosLogin.CodLoja, ((Kcms.Solus.CustomLogin)Global.Dados.lgAdm).CodUsuario);
        }

        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CadSituacaoFinanceira.Cadastrar();
        }

        private void ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            CadAdministradoras.Cadastrar();
        }

        private void ToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            using (AnaliseSaldo frm = new AnaliseSaldo())
            {
                frm.ShowDialog();
            }
        }

        private void ToolStripMenuItem8_Click(object sender, EventArgs e)
        {
            using (BaixaLote frmBaixaLote = new BaixaLote())
            {
                frmBaixaLote.ShowDialog();
            }
        }

        private void ToolStripMenuItem9_Click(object sender, EventArgs e)
        {
            using (WELRARIO.Contas.CompensarConta frmComp = new WELRARIO.Contas.CompensarConta())
            {
                frmComp.ShowDialog();
            }
        }

        /// <summary>
        /// Wired to mnTransContCorr in InitializeComponent; no ToolStripMenuItem11 field exists.
        /// </summary>
        private void ToolStripMenuItem11_Click(object sender, EventArgs e)
        {
            using (WELRARIO.Contas.TransferenciaConta frmTrans = new WELRARIO.Contas.TransferenciaConta())
            {
                frmTrans.ShowDialog();
            }
        }

        private void ToolStripMenuItem16_Click(object sender, EventArgs e)
        {
            CadMaparesumo.Cadastrar();
        }

        private void ToolStripMenuItem13_Click(object sender, EventArgs e)
        {
            // Exit from the Sair submenu. The Exit button and the Esc key do the same when this
            // item is available.
            this.Close();
        }

        /// <summary>
        /// The login fields are cleared before the Logoff dialog. If that dialog is cancelled they
        /// are restored and the access server is not re-run.
        /// </summary>
        private void ToolStripMenuItem12_Click(object sender, EventArgs e)
        {
            // Only these three fields are saved. CodUsuario and Senha are left untouched on cancel
            // and overwritten only after a successful logoff.
            var codLojaAnterior = DadosLogin.CodLoja;
            var usuarioAnterior = DadosLogin.Usuario;
            var descrLojaAnterior = DadosLogin.DescrLoja;
            DadosLogin.CodLoja = 0;
            DadosLogin.Usuario = "";
            DadosLogin.DescrLoja = "";

            UserLogged("");
            Kcms.Solus.CustomLogin lg = new Kcms.Solus.Logoff(Global.Dados.db, Global.Dados.dbu);
            if (lg.Show())
            {
                DadosLogin.CodLoja = Kcms.Class.ConvertValue.ToInt(lg.Loja.Codigo);
                DadosLogin.CodUsuario = lg.CodUsuario;
                DadosLogin.DescrLoja = lg.Loja.Descricao;
                // Senha and Usuario are set before ShowLogin because AC_Login hands exactly these
                // values to the access server.
                DadosLogin.Senha = lg.Senha;
                DadosLogin.Usuario = lg.Usuario;
                UserLogged(DadosLogin.Usuario);
                // Rights are applied again for the new user, then the shortcut buttons are
                // refreshed from the updated menu.
                KCMSMAIN.ShowLogin();
                HabilitarBotoesAtalho();
            }
            else
            {
                DadosLogin.CodLoja = codLojaAnterior;
                DadosLogin.Usuario = usuarioAnterior;
                DadosLogin.DescrLoja = descrLojaAnterior;
                UserLogged(DadosLogin.Usuario);
            }
        }

        private void AC_Login(object sender, Kcms.Controls.AccessControl.LoginEventArgs e)
        {
            // Fired by KCMSMAIN whenever it needs credentials. It always answers with the current
            // DadosLogin values, so those fields must be set before ShowLogin.
            e.User = DadosLogin.Usuario;
            e.Password = DadosLogin.Senha;
        }

        private void ToolStripMenuItem18_Click(object sender, EventArgs e)
        {
            CadLimite.Cadastrar();
        }

        private void mnEncerramento_Click(object sender, EventArgs e)
        {
            // Wired to the Encerramento do Exercício item under Gerencial. The form is disposed
            // explicitly after the modal dialog closes.
            frmEncerramento frmEnc = new frmEncerramento();
            frmEnc.ShowDialog();
            frmEnc.Dispose();
        }

        private void mnLancamento_Click(object sender, EventArgs e)
        {
            Fin_Lancamento.Lancar();
        }

        private void mnReceber_Click(object sender, EventArgs e)
        {
            // The receivables screen receives the access server through its constructor. Type,
            // title and total caption are all set before ShowDialog.
            NewBaixa Baixa = new NewBaixa(this.KCMSMAIN);
            Baixa.TipoBaixa = bsLANC_FIN.enmTipoTrans.eTransReceber;
            Baixa.Text = "Baixa de Titulos a Receber";
            // The total group is relabelled for receivables.
            Baixa.grpTotalAPagar.Text = "Total a Receber";

            Baixa.ShowDialog();
        }

        private void mnPagar_Click(object sender, EventArgs e)
        {
            // Unlike mnReceber_Click, this uses the parameterless constructor, so no access server
            // is passed to the payables screen.
            NewBaixa Baixa = new NewBaixa();
            Baixa.TipoBaixa = bsLANC_FIN.enmTipoTrans.eTransPagar;
            Baixa.Text = "Baixa de Titulos a Pagar";
            Baixa.ShowDialog();
        }

        private void situaçãoTributáriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Kcms.Solus.CadSitTrib.Cadastrar();
        }

        private void alíquotasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WELRARIO.Cadastro.CadAliquota.Cadastrar();
        }

        private void manutençãoDoFechamentoCegoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAlterFecCego frm = new frmAlterFecCego();
            frm.ShowDialog();
        }

        private void emissãoDeBoletosToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void planoDeContasContábilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WELRARIO.Plano_de_Contas.CadPlano_ContasContabil frm = new WELRARIO.Plano_de_Contas.CadPlano_ContasContabil();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void historicoDeContasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WELRARIO.Contas.CadHistoricoContas.Cadastrar();
        }

        private void mnPessoas_Click(object sender, EventArgs e)
        {
            CadPessoas.Cadastrar();
        }

        private void mnTipoTelefone_Click(object sender, EventArgs e)
        {
            CadTipoTelefone.Cadastrar();
        }

        private void mnCadMoedas_Click(object sender, EventArgs e)
        {
            CadMoeda.Cadastrar();
        }

        private void mnRenegociacao_Click(object sender, EventArgs e)
        {
            new frmRenegociarTitulos().ShowDialog();
        }

        private bool Verifica_Clientes_AvisoCobranca()
        {
            // AvisoCobranca decides whether any notice is pending. The dialog is shown and
            // disposed only when it returns true, which is also this method's result.
            frmAvisoCobranca frmAviso = new frmAvisoCobranca();

            if (frmAviso.AvisoCobranca())
            {
                //VERIFICA SE TEM AVISO DE COBRANÇA NO BD;
                frmAviso.ShowDialog();
                frmAviso.Dispose();

                return true;
            }

            return false;
        }

        private void bloqueioDeClientesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FNC.BloqueioClienteLote();
        }

        private void resultadoFinanceiroPorPlanoDeContasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new RelatorioPlanoContas.RelatorioPlanoContas(Global.Dados.db).setVisible();
        }

        private void avisoDeCobrançaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When no client has a pending notice, the user is warned. The startup timer ignores
            // the same result.
            if (!Verifica_Clientes_AvisoCobranca())
            {
                Kcms.Dialog.Msg.Warning("Não há Clientes com Avisos Pendentes.");
            }
        }

        private void tipoDeDependenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the dependent-type screen is discarded without a message.
                Kcms.Solus.CadTipoDependente.Cadastrar();
            }
            catch
            {

            }
        }

        private void remessaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void retornoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dlOpen.ShowDialog() == DialogResult.OK)
            {
            }
        }

        private void lançamentoDeChequeDeTerceirosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Financeiro.CadControleCheque.Cadastrar();
        }

        private void picHelp_Click(object sender, EventArgs e)
        {
            // The help page name is the application name plus ".html".
            Kcms.Help.WebHelp.ShowHelp(Kcms.Functions.Utils.AppName() + ".html");
        }

        private void frmPrincipal_Resize(object sender, EventArgs e)
        {
            posicionaHelp();
        }

        private void btnlancContas_Click(object sender, EventArgs e)
        {
            CadLancContas.Cadastrar();
        }

        private void btnlancFin_Click(object sender, EventArgs e)
        {
            Fin_Lancamento.Lancar();
        }

        private void btnEmissaoBoletos_Click(object sender, EventArgs e)
        {
        }

        private void btnSairSistema_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCadClientes_Click(object sender, EventArgs e)
        {
            Kcms.Solus.CadCliente.Cadastrar(DadosLogin.CodLoja, ((Kcms.Solus.CustomLogin)Global.Dados.lgAdm).CodUsuario);
        }

        private void mnuAjudaAutoColetaDados_Click(object sender, System.EventArgs e)
        {
            GetFormTermosPrivacidade();
        }

        private void mnCadClientes_Click(object sender, EventArgs e)
        {
            Kcms.Solus.CadCliente.Cadastrar(DadosLogin.CodLoja, ((Kcms.Solus.CustomLogin)Global.Dados.lgAdm).CodUsuario);
        }
        private void mnAssistentePontos_Click(object sender, EventArgs e)
        {
            new Kcms.Solus.frmAtualizaPontosCliente(Global.Dados.db).ShowDialog();
        }

        private void mnTermo_Click(object sender, EventArgs e)
        {
            new Kcms.Solus.frmTermoCond(Global.Dados.db).ShowDialog();
        }

        private void bloqueioDeCartoesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FNC.BloqueioCartaoClienteLote();
        }

        private void carteiraToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Callback passed to the reports menu builder. For every report name except the one below
        /// it returns true. For that one it handles the display itself and returns false.
        /// </summary>
        private bool ValidaRelatorios(string report)
        {
            var ret = true;
            switch (report)
            {
                case "Ped_ComisVend_Itens_Analit.dll":
                    frmPedeVendedorSenha frmPede = new frmPedeVendedorSenha();
                    var idVendedor = 0;
                    var retorno = false;
                    // FNC.retornaVendedor fills idVendedor and outputs the prompt form. The
                    // frmPede instance created just above is replaced by that output.
                    retorno = FNC.retornaVendedor(ref idVendedor, out frmPede);
                    if (retorno)
                    {
                        // The vendor id is passed as text under the VENDEDOR parameter; for
                        // example, vendor 12 is sent as "12".
                        Kcms.Report.Reports.Exibir(report, new string[] { "VENDEDOR" }, new object[] { idVendedor.ToString() });
                    }
                    else
                    {
                        Kcms.Dialog.Msg.Warning("É necessário informar um vendedor!"); 
                    }
                    // False is returned whether or not a vendor was chosen, both after showing the
                    // report and after the warning.
                    ret = false;
                    break;
            }
            return ret;
        }
    }
}

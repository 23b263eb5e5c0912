/*
 * Runs the screen that lists financial titles for one customer, supplier or customer type and
 * settles the checked ones. A search sets the owner code, then PesquisaTitulo → CarregarTitulos
 * fills the Lancamentos and LancDependentes lists and their two list views row by row, with
 * dependents loaded at the end of the main load. ItemCheck events keep TotPagar in step with the
 * checked rows. BaixaLancamentos walks the checked rows through a payment dialog and a
 * bank-account dialog, then settles each title, posts accounting entries, prints receipts and
 * reloads. TipoBaixa, the radio buttons and the date pickers shape every query and column layout,
 * so they must agree when a list is built.
 */
namespace WELRARIO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using WELRARIO.Contas.Baixas;
    using WELRARIO.Contas.Baixas.Receber;
    using Kcms.Class;
    using Kcms.Functions;
    using Kcms.Solus;
    using Kcms.Solus.Data;
    using Kcms.Solus.Financeiro;
    using Kcms.Dialog;

    public class NewBaixa : Form
    {
        /// <summary>
        /// D selects payables (suppliers, CODFORN) and C selects receivables (customers, CODCLI) in
        /// every query, lookup and settlement path. identificaPagarReceber reads it on Load, so it
        /// must be set before the form is shown.
        /// </summary>
        public bsLANC_FIN.enmTipoTrans TipoBaixa;
        private GroupBox grpStatus;
        private RadioButton rbTodos;
        private RadioButton rbTotalEParcial;
        private RadioButton rbAberto;
        private Label lblFantasia;
        private Label lblTFantasia;
        private Label lblTRazaoSocial;
        private Label lblRazaoSocial;
        private GroupBox grpGerLegenda;
        private TextBox txtGerPrevisoes;
        private Label lblGerPrevisoes;
        private TextBox txtGerCancelados;
        private Label lblGerCancelados;
        private TextBox txtGerEmAtraso;
        private Label lblGerEmAtraso;
        private TextBox txtGerBaixaParcial;
        private Label lblGerBaixaParcial;
        private TextBox txtGerBaixaTotal;
        private Label lblGerBaixaTotal;
        private TextBox txtGerAberto;
        private Label lblGerAberto;
        private Button btnDesmarcarTodos;
        private Button btnMarcarTodos;
        private TabControl tcTitulos;
        private TabPage tbGeral;
        private Panel pnlTitulos;
        private Panel pnLegendaTitulosBuscados;
        private Label lblTituloList;
        private TabPage tbItens;
        private Label lblCaptionItensCompra;
        private TabPage tbCheque;
        private TextBox txtBanco;
        private Label lblAgencia;
        private Label lblNrCheque;
        private Label lblCtaCorrente;
        private Label lblBanco;
        private TextBox txtNrCheque;
        private TextBox txtAgencia;
        private TextBox txtCodBanco;
        private TextBox txtCtaCorrente;
        private TabPage tbTotalizacoes;
        private Button btnGerarGrafico;
        private PictureBox imgGrafico;
        private Button btnSair;
        private Button btnBaixar;
        private Kcms.Controls.kcmListview lstTitulos;
        private Kcms.Controls.kcmListview lstItens;
        private Kcms.Controls.kcmListview lstTotalizacao;
        private DateTimePicker dtTermino;
        private DateTimePicker dtInicio;
        private Button btnCliForn;
        private Kcms.Controls.kcmTextBox txtCodCliForn;
        private Button btnPesquisa;
        public GroupBox grpTotalAPagar;
        private TextBox txtTotalAPagar;
        private Kcms.Controls.AccessControl.kcmAccess_Client clFin;
        private ContextMenuStrip mnEditaTitulo;
        private ToolStripMenuItem btnEditaTitulo;
        private Label lblVencAte;
        private Label lblVencDe;
        private ComboBox cmbPesquisaPor;
        private Label lblCliForn;
        private Button btnEditCli;
        private TabPage tbDependentes;
        private Panel pnlItens;
        private Kcms.Controls.kcmListview lstDependentes;
        private GroupBox grpDepLegenda;
        private TextBox txtDepPrevisoes;
        private Label lblDepPrevisoes;
        private TextBox txtDepCancelados;
        private Label lblDepCancelados;
        private TextBox txtDepEmAtraso;
        private Label lblDepEmAtraso;
        private TextBox txtDepBaixaParcial;
        private Label lblDepBaixaParcial;
        private TextBox txtDepBaixaTotal;
        private Label lblDepBaixaTotal;
        private TextBox txtDepAberto;
        private Label lblDepAberto;
        private Panel pnlDependentes;
        private Label lbllstDependentes;
        private CheckBox chkExibirAtrasados;
        /// <summary>
        /// Time of the last main-list load as "HH:mm:ss". CarregarTitulos compares it with the
        /// current local time.
        /// </summary>
        private string uDataPesq = "";

        /// <summary>
        /// Titles behind lstTitulos, added in query order as each row is shown. A row is matched
        /// back to its entry by NRTITULO through getIdxLstTitulosReordenado, so entries are not
        /// assumed to sit at the row's index.
        /// </summary>
        private List<bsLANC_FIN> Lancamentos = new List<bsLANC_FIN>();
        /// <summary>
        /// Titles behind lstDependentes. It collects the titles of every dependent of the current
        /// customer in one list, and PesquisaDependentes clears it before loading.
        /// </summary>
        private List<bsLANC_FIN> LancDependentes = new List<bsLANC_FIN>();

        /// <summary>
        /// Running sum of VlrPagar over the checked rows, shown in txtTotalAPagar. CarregarTitulos
        /// resets it to zero and SomarTitulos adds or subtracts one title per ItemCheck.
        /// </summary>
        private decimal TotPagar = 0m;
        /// <summary>
        /// Third-party cheques chosen in the payment dialog (Baixa.lstCheque). They are saved
        /// through GravaChequesTerceiros once the bank-account dialog is confirmed.
        /// </summary>
        private List<SelecionadosTerceiros> SelectTerc = new List<SelecionadosTerceiros>();
        public bool isChqTerc = false;
        /// <summary>
        /// Last list tab shown: 0 for Geral, 1 for Dependentes. The Itens and Cheque tabs read it
        /// to know which list's selected row to use, because when they are open
        /// tcTitulos.SelectedIndex points at their own tab.
        /// </summary>
        private int iUltimaTabPage = 0;
        /// <summary>
        /// Index the search-by combo held after its last change. It starts at -1 so the first
        /// selection always counts as a change in cmbPesquisaPor_SelectedValueChanged.
        /// </summary>
        private int cmbPesquisaPor_lastIndexSelected = -1;
        private IContainer components = null;

        public NewBaixa()
        {
            // Builds the controls. rbAberto starts checked, so the first column layout and query
            // are the open-titles ones.
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the form and wires access control for the three actions that change data. Use
        /// this constructor when access rules are in force. The parameterless one leaves clFin
        /// without a server.
        /// </summary>
        public NewBaixa(Kcms.Controls.AccessControl.kcmAccess_Server Ac) : this()
        {
            // Rewrites any usr_access row still stored under the old "Baixa de títulos a receber"
            // address to the "Baixa de Titulos" address. It runs on every construction and has no
            // effect once no row has the old value.
            Global.Dados.db.ToModify(" update usr_access set access_address = 'WELRARIO.Formulários.Baixa de Titulos.Baixar     F2' where access_address = 'WELRARIO.Formulários.Baixa de títulos a receber.Baixar     F2'");
            clFin.FormTitle = "Baixa de Titulos";
            clFin.AccessServer = Ac;
            clFin.ObjectList.Add(btnBaixar);
            clFin.ObjectList.Add(btnEditaTitulo);
            clFin.ObjectList.Add(btnEditCli);
            // Runs after all three controls are registered, so each of btnBaixar, btnEditaTitulo
            // and btnEditCli is checked. ProcessCmdKey treats a disabled btnBaixar as needing an
            // administrator login.
            clFin.PermissionsVerify();
        }    

        #region Cria as colunas da ListView
        /// <summary>
        /// Picks which list view and backing list a shared method works on. PRINCIPAL is lstTitulos
        /// with Lancamentos, DEPENDENTES is lstDependentes with LancDependentes.
        /// </summary>
        private enum enmTipoLista
        {
            PRINCIPAL,
            DEPENDENTES
        }

        /// <summary>
        /// Adds columns to an already cleared list view, in the exact order CarregarTitulos fills
        /// its row array. Open gives 10 columns (7 fixed, juros and baixa, forma). Paid gives 12 (7
        /// fixed, desc, acres, pgto value and date, forma). All gives 14. The dependents list has
        /// one more fixed column (Cód Cli), so 11, 13 and 15. Any change here must be mirrored in
        /// the indexes in CarregarTitulos.
        /// </summary>
        private void montaColunasList(enmTipoLista Lista)
        {
            if (Lista == enmTipoLista.PRINCIPAL)
            {
                lstTitulos.AddColumn("Id", "IDLANCFIN", 80);
                lstTitulos.AddColumn("Nr. Titulo", "NRTITULO", 105);
                lstTitulos.AddColumn("Cliente", "RAZAOSOCIAL", 120);
                lstTitulos.AddColumn("Emissão", "DTEMISSAO", 60);
                lstTitulos.AddColumn("Venc", "DTVENC", 60);
                lstTitulos.AddColumn("Vlr. Inicial", "VLRINICIAL", 75, "#,##0.00", HorizontalAlignment.Right);
                lstTitulos.AddColumn("Vlr. Titulo", "VLRTITULO", 75, "#,##0.00", HorizontalAlignment.Right);

                if (this.rbTodos.Checked || this.rbAberto.Checked)
                {
                    lstTitulos.AddColumn("Vlr. Juros", "VLRJUROS", 70, "#,##0.00", HorizontalAlignment.Right);
                    lstTitulos.AddColumn("Vlr. Baixa", "VLRBAIXA", 77, "#,##0.00", HorizontalAlignment.Right);
                }
                if (this.rbTodos.Checked || this.rbTotalEParcial.Checked)
                {
                    lstTitulos.AddColumn("Vlr. Desc", "VLRDESC", 80, "#,##0.00", HorizontalAlignment.Right);
                    lstTitulos.AddColumn("Vlr. Acres", "VLRACRES", 80, "#,##0.00", HorizontalAlignment.Right);
                    lstTitulos.AddColumn("Vlr. Pgto", "VLRPGTO", 80, "#,##0.00", HorizontalAlignment.Right);
                    lstTitulos.AddColumn("Pgto", "DTPGTO", 60);
                }
                lstTitulos.AddColumn("Forma Pgto.", "DESCRICAO", 120);
            }

            if (Lista == enmTipoLista.DEPENDENTES)
            {
                lstDependentes.AddColumn("Id", "IDLANCFIN", 80);
                lstDependentes.AddColumn("Nr. Titulo", "NRTITULO", 120);
                lstDependentes.AddColumn("Cód Cli", "CODCLI", 120);
                lstDependentes.AddColumn("Razao Social", "RAZAOSOCIAL", 120);
                lstDependentes.AddColumn("Emissão", "DTEMISSAO", 60);
                lstDependentes.AddColumn("Venc", "DTVENC", 60);
                lstDependentes.AddColumn("Vlr. Inicial", "VLRINICIAL", 80, "#,##0.00", HorizontalAlignment.Right);
                lstDependentes.AddColumn("Vlr. Titulo", "VLRTITULO", 80, "#,##0.00", HorizontalAlignment.Right);

                if (this.rbTodos.Checked || this.rbAberto.Checked)
                {
                    lstDependentes.AddColumn("Vlr. Juros", "VLRJUROS", 80, "#,##0.00", HorizontalAlignment.Right);
                    lstDependentes.AddColumn("Vlr. Baixa", "VLRBAIXA", 80, "#,##0.00", HorizontalAlignment.Right);
                }
                if (this.rbTodos.Checked || this.rbTotalEParcial.Checked)
                {
                    lstDependentes.AddColumn("Vlr. Desc", "VLRDESC", 80, "#,##0.00", HorizontalAlignment.Right);
                    lstDependentes.AddColumn("Vlr. Acres", "VLRACRES", 80, "#,##0.00", HorizontalAlignment.Right);
                    lstDependentes.AddColumn("Vlr. Pgto", "VLRPGTO", 80, "#,##0.00", HorizontalAlignment.Right);
                    lstDependentes.AddColumn("Pgto", "DTPGTO", 60);
                }
                lstDependentes.AddColumn("Forma Pgto.", "DESCRICAO", 120);
            }
        }
        #endregion

        #region Exibe Informações na Listview
        /// <summary>
        /// Handles Enter in the code box while searching by customer type. It reads the text as a
        /// TIPOCLI code and loads every title whose customer has that type.
        /// </summary>
        private void PesquisaTipoClienteEnter(string cod)
        {
            // Empty or non-numeric text typed in the code box ends the search without a query.
            int codTipo;
            if (!int.TryParse(cod, out codTipo))
            {
                return;
            }
            DataSet Query = Global.Dados.db.AsDataset("SELECT TIPOCLI, DESCRICAO FROM TIPOCLIENTE WHERE TIPOCLI = " + codTipo.ToString());

            // Only the table count is tested. With a table but no row, the labels get whatever
            // ConvertValue returns for a missing row, and the titles are still loaded.
            if (Query.Tables.Count > 0)
            {
                txtCodCliForn.AsInt = codTipo;
                // In type mode the first label shows the type code and the second its description,
                // matching the captions set in cmbPesquisaPor_SelectedValueChanged.
                lblRazaoSocial.Text = Kcms.Class.ConvertValue.ToString("TIPOCLI", Query);
                lblFantasia.Text = Kcms.Class.ConvertValue.ToString("DESCRICAO", Query);
            }

            string strSql = MontaSqlPesquisaTitulosPorTipoCliente(codTipo);
            Lancamentos.Clear();
            this.lstTitulos.Clear();
            this.montaColunasList(enmTipoLista.PRINCIPAL);
            // Passes code 0, so CarregarTitulos builds no owner filter of its own and
            // PesquisaDependentes skips dependents. The type filter comes only from strSql.
            this.CarregarTitulos(0, enmTipoLista.PRINCIPAL, strSql);
        }

        /// <summary>
        /// Opens the type lookup only when called with 0, which is how the search button calls it.
        /// If the lookup is cancelled, Cod stays 0 and BuscaTitulosTipoCliente does nothing.
        /// </summary>
        private void PesquisaTipoCliente(int Cod)
        {
            string sql = "SELECT TIPOCLI, DESCRICAO FROM TIPOCLIENTE";

            if (Cod == 0)
            {
                Kcms.Forms.AdvancedQuery advNr = new Kcms.Forms.AdvancedQuery(Global.Dados.db, "Baixa", "tipocliente");
                advNr.AddColumn("Código", "TIPOCLI", 90);
                advNr.AddColumn("Descrição", "DESCRICAO", 240);
                advNr.Sql = sql;
                if (advNr.Confirmed())
                {
                    Cod = advNr.ID.ToInt();
                }
                BuscaTitulosTipoCliente(Cod, sql);
            }
        }

        /// <summary>
        /// Shows the chosen customer type and reloads the main list with its titles. query is the
        /// plain TIPOCLIENTE select, and a WHERE on TIPOCLI is appended to it.
        /// </summary>
        private void BuscaTitulosTipoCliente(int Cod, string query)
        {
            if (Cod != 0)
            {
                DataSet tbl = Global.Dados.db.AsDataset(query + " WHERE TIPOCLI = " + Cod.ToString());

                if (tbl.Tables.Count != 0)
                {
                    txtCodCliForn.AsInt = Cod;
                    lblRazaoSocial.Text = Kcms.Class.ConvertValue.ToString("TIPOCLI", tbl);
                    lblFantasia.Text = Kcms.Class.ConvertValue.ToString("DESCRICAO", tbl);
                }

                string strSql = MontaSqlPesquisaTitulosPorTipoCliente(Cod);
                Lancamentos.Clear();
                this.lstTitulos.Clear();
                this.montaColunasList(enmTipoLista.PRINCIPAL);
                this.CarregarTitulos(0, enmTipoLista.PRINCIPAL, strSql);
            }
        }

        /// <summary>
        /// Builds the title query for a customer type. It has the same status and date logic as
        /// montaSqlBuscaTitulos, but adds a LEFT JOIN to CDCLIENTES for RAZAOSOCIAL and filters on
        /// C.TIPOCLI instead of on TIPOTRANS and owner code. With IdTipoCli 0 no type condition is
        /// added.
        /// </summary>
        private string MontaSqlPesquisaTitulosPorTipoCliente(int IdTipoCli)
        {
            // Server time is used for the overdue cut-off, so results do not depend on the
            // workstation clock. The range bounds come from the pickers.
            DateTime dDtServer = Global.Dados.db.DateTimeServer();

            string sql = "" +
            " SELECT L.IDLANCFIN, L.IDLANCTELAS, C.RAZAOSOCIAL, L.IDREF, L.STATUS, L.PERJUROS, L.NRTITULO, L.DTEMISSAO, L.DTVENC, L.VLRINICIAL, L.VLRTITULO, L.VLRDESC, L.VLRACRES, L.VLRPAGO, L.DTPGTO, L.VLRJUROS, F.DESCRICAO AS FORMA, L.CODFORN, L.CODCLI FROM LANC_FIN L INNER JOIN CDFORMAPGTO F ON F.CODFORMA = L.CODFORMA LEFT JOIN CDCLIENTES C on C.CODCLI = L.CODCLI";

            // Opens two groups. The inner group holds the status filter plus the picker date
            // range, and the optional overdue clause is ORed onto it inside the outer group. The
            // type filter and ORDER BY are appended after the outer group closes.
            sql += " WHERE (";

            sql += "(";
            if (rbAberto.Checked)
            {
                sql += " L.STATUS = 'AB' AND ";
            }
            else if (rbTotalEParcial.Checked)
            {
                sql += " (L.STATUS = 'BT' OR L.STATUS = 'BP') AND ";
            }

            // Each date is converted to the database's date format and then quoted. The range
            // includes both ends, so with both pickers on the same day only that day's due dates
            // match.
            sql += " L.DTVENC >= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, this.dtInicio.Value)) +
                   " AND  L.DTVENC <= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, this.dtTermino.Value)) + ")";

            if (chkExibirAtrasados.Checked)
            {
                if (rbAberto.Checked)
                {
                    sql += " OR (L.STATUS = 'AB' AND L.DTVENC <= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, dDtServer)) + ")";
                }
                else if (rbTotalEParcial.Checked)
                {
                    sql += " OR (L.STATUS = 'BT' OR L.STATUS = 'BP' AND L.DTVENC <= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, dDtServer)) + ")";
                }
                else if (rbTodos.Checked)
                {
                    sql += " OR (L.DTVENC <= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, dDtServer)) + ")";
                }
            }

            sql += ")";

            if (IdTipoCli != 0)
            {
                sql += " AND C.TIPOCLI = " + IdTipoCli.ToString();
            }

            sql += " ORDER BY L.DTVENC ";

            return sql;
        }

        /// <summary>
        /// Resolves a customer and loads its titles. Code 0 opens the customer lookup first, and a
        /// cancelled lookup leaves Cod 0 and ends with no change.
        /// </summary>
        private void PesquisaCliente(int Cod)
        {
            string sql = "SELECT CODCLI, RAZAOSOCIAL, FANTASIA, CNPJ, IE, CPF, RG, NRCARTAO FROM CDCLIENTES";

            if (Cod == 0)
            {
                Kcms.Forms.AdvancedQuery advNr = new Kcms.Forms.AdvancedQuery(Global.Dados.db, "Baixa", "Cliente");
                advNr.AddColumn("Código", "CODCLI", 90);
                advNr.AddColumn("Razão Social", "RAZAOSOCIAL", 240);
                advNr.AddColumn("Fantasia", "FANTASIA", 240);
                advNr.AddColumn("CNPJ", "CNPJ", 120);
                advNr.AddColumn("IE", "IE", 120);
                advNr.AddColumn("CPF", "CPF", 120);
                advNr.AddColumn("RG", "RG", 120);
                advNr.AddColumn("Núm. Cartão", "NRCARTAO", 90);
                advNr.Sql = sql;
                if (advNr.Confirmed())
                {
                    Cod = advNr.ID.ToInt();
                }
            }

            if (Cod != 0)
            {
                DataSet tbl = Global.Dados.db.AsDataset(sql + " WHERE CODCLI = " + Cod.ToString());

                if (tbl.Tables.Count != 0 && tbl.Tables[0].Rows.Count != 0)
                {
                    // A non-zero registration error code is shown in front of the name and turns
                    // it maroon. For example, erro 3 with name ACME displays "[!3] ACME" in
                    // maroon, while erro 0 shows "ACME" in blue.
                    int erro = CadCliente.getCodErrosCadastro(Cod);
                    txtCodCliForn.AsInt = Kcms.Class.ConvertValue.ToInt("CODCLI", tbl);
                    lblRazaoSocial.Text = (erro == 0 ? "" : "[!" + erro.ToString() + "] ") + Kcms.Class.ConvertValue.ToString("RAZAOSOCIAL", tbl);
                    lblFantasia.Text = Kcms.Class.ConvertValue.ToString("FANTASIA", tbl);
                    lblRazaoSocial.ForeColor = erro == 0 ? Color.Blue : Color.Maroon;
                    // Loading happens only after txtCodCliForn holds the code read back from the
                    // database, because PesquisaTitulo reads the code from that box.
                    PesquisaTitulo();
                }
                else
                {
                    // On an unknown code the owner labels, total, code box and list are reset, so
                    // a later settlement finds lblRazaoSocial empty and refuses.
                    Msg.Information("Cliente não encontrado. Favor verificar!");
                    lblRazaoSocial.Text = "";
                    lblFantasia.Text = "";
                    txtTotalAPagar.Text = "0,0000";
                    this.txtCodCliForn.Clear();
                    this.lstTitulos.Clear();
                }
            }
        }

        /// <summary>
        /// Same flow as PesquisaCliente for suppliers on CDFORNECEDOR, without the
        /// registration-error marker.
        /// </summary>
        private void PesquisaFornecedor(int Cod)
        {
            string sql = "SELECT CODFORN, RAZAOSOCIAL, FANTASIA, CNPJ, IE, CPF, RG FROM CDFORNECEDOR";

            if (Cod == 0)
            {
                Kcms.Forms.AdvancedQuery advNr = new Kcms.Forms.AdvancedQuery(Global.Dados.db, "Baixa", "Fornecedor");
                advNr.AddColumn("Código", "CODFORN", 90);
                advNr.AddColumn("Razão Social", "RAZAOSOCIAL", 240);
                advNr.AddColumn("Fantasia", "FANTASIA", 240);
                advNr.AddColumn("CNPJ", "CNPJ", 120);
                advNr.AddColumn("IE", "IE", 120);
                advNr.AddColumn("CPF", "CPF", 120);
                advNr.AddColumn("RG", "RG", 120);
                advNr.Sql = sql;
                if (advNr.Confirmed())
                {
                    Cod = advNr.ID.ToInt();
                }
            }

            if (Cod != 0)
            {
                DataSet tbl = Global.Dados.db.AsDataset(sql + " WHERE CODFORN = " + Cod.ToString());

                if (tbl.Tables.Count != 0 && tbl.Tables[0].Rows.Count != 0)
                {
                    txtCodCliForn.AsInt = Kcms.Class.ConvertValue.ToInt("CODFORN", tbl);
                    lblRazaoSocial.Text = Kcms.Class.ConvertValue.ToString("RAZAOSOCIAL", tbl);
                    lblFantasia.Text = Kcms.Class.ConvertValue.ToString("FANTASIA", tbl);
                    PesquisaTitulo();
                }
                else
                {
                    Msg.Information("Fornecedor não encontrado. Favor verificar!");
                    lblRazaoSocial.Text = "";
                    lblFantasia.Text = "";
                    txtTotalAPagar.Text = "0,0000";
                    this.txtCodCliForn.Clear();
                    this.lstTitulos.Clear();
                }
            }
        }

        /// <summary>
        /// Lookup button. Index 0 opens the owner lookup, 1 the title-number lookup, and any other
        /// index (2 in receivables mode) the customer-type lookup.
        /// </summary>
        private void btnPesqDecricao_Click(object sender, EventArgs e)
        {
            if (cmbPesquisaPor.SelectedIndex == 0)
            {
                pesquisaCliFornTitulos(0);
            }
            else if (cmbPesquisaPor.SelectedIndex == 1)
            {
                PesquisaNrTitulosPagarReceber();
            }
            else
            {
                PesquisaTipoCliente(0);
            }
        }

        /// <summary>
        /// Enter in the code box lands here with the typed code. Payables has two search modes and
        /// receivables three, so index 2 is only reachable for receivables. In number and type
        /// modes the raw text is passed, not the parsed code.
        /// </summary>
        private void pesquisaCliFornTitulos(int cod)
        {
            if (this.TipoBaixa == bsLANC_FIN.enmTipoTrans.D)
            {
                if (cmbPesquisaPor.SelectedIndex == 0)
                {
                    PesquisaFornecedor(cod);
                }
                else
                {
                    PesquisaNrTitulo(this.txtCodCliForn.Text);
                }
            }
            else
            {
                if (cmbPesquisaPor.SelectedIndex == 0)
                {
                    PesquisaCliente(cod);
                }
                else if (cmbPesquisaPor.SelectedIndex == 2)
                {
                    PesquisaTipoClienteEnter(this.txtCodCliForn.Text);
                }
                else
                {
                    PesquisaNrTitulo(this.txtCodCliForn.Text);
                }
            }
        }

        /// <summary>
        /// Finds a title by its number and loads its owner. The query uses code 0, so it matches
        /// across all owners but still applies the status radio and the date window. A number
        /// outside them reports "not found". An empty number opens the number lookup instead.
        /// </summary>
        private void PesquisaNrTitulo(string nrTitulo)
        {
            if (nrTitulo != "")
            {
                string strSqlTitulos = montaSqlBuscaTitulos(0, " AND L.NRTITULO = " + Global.Dados.dbu.QuotedStr(nrTitulo) + " ");

                DataSet pesqNrTitulo = Global.Dados.db.AsDataset(strSqlTitulos);

                if (pesqNrTitulo.Tables.Count > 0 &&
                    pesqNrTitulo.Tables[0].Rows.Count > 0)
                {
                    int cod = 0;
                    // The owner comes from the first matching row. Loading the owner runs
                    // PesquisaTitulo, which replaces the main list before the matching row is
                    // looked up below.
                    if (this.TipoBaixa == bsLANC_FIN.enmTipoTrans.D)
                    {
                        cod = Kcms.Class.ConvertValue.ToInt("CODFORN", pesqNrTitulo);
                        PesquisaFornecedor(cod);
                    }
                    else
                    {
                        cod = Kcms.Class.ConvertValue.ToInt("CODCLI", pesqNrTitulo);
                        PesquisaCliente(cod);
                    }
                    this.txtCodCliForn.AsInt = cod;

                    if (cmbPesquisaPor.Items.Count > 0)
                    {
                        try
                        {
                            // Setting the index fires SelectedValueChanged, and ticking the row
                            // fires ItemCheck, which adds the title to the running total. DelDados
                            // keeps that change from clearing the owner and titles just loaded, for
                            // a number typed in the code box as for one picked in the lookup.
                            DelDados = false;
                            cmbPesquisaPor.SelectedIndex = 0;
                            // Finds the title in the freshly loaded list by number. If the owner's
                            // list does not contain it, nothing is checked and the total stays at
                            // zero.
                            int idx = Lancamentos.FindIndex(delegate (bsLANC_FIN a) { return a.Tab.NRTITULO == nrTitulo; });
                            if (!(idx < 0))
                            {
                                this.lstTitulos.Items[idx].Checked = true;
                            }
                        }
                        catch { }
                    }
                }
                else
                {
                    Msg.Information("Título não encontrado. Favor verificar!");
                    lblRazaoSocial.Text = "";
                    lblFantasia.Text = "";
                    txtTotalAPagar.Text = "0,0000";
                    this.lstTitulos.Clear();
                    this.txtCodCliForn.Clear();
                }
                return;
            }
            else
            {
                PesquisaNrTitulosPagarReceber();
            }
        }

        /// <summary>
        /// Colours one row by status. Open titles are salmon when they come from a forecast (Prev),
        /// red when past due and blue otherwise. BT is green, BP purple, and CA or any other status
        /// black. These match the legend boxes on both tabs.
        /// </summary>
        private void setColorTitulo(bool Prev, int idx, string Status, DateTime Venc, enmTipoLista Lista)
        {
            DateTime HoraAtual = Global.Dados.db.DateTimeServer().Date;
            // Compares against the server's date at midnight. A title due yesterday gives Days =
            // -1 and turns red, while one due today gives 0 and stays blue.
            System.TimeSpan diferenca = Venc.Subtract(HoraAtual);
            Color CorDoTitulo = Color.Black;

            if (Status == "AB")
            {
                if (Prev)
                {
                    //Previsão
                    CorDoTitulo = Color.Salmon;
                }
                else if (diferenca.Days < 0)
                {
                    //Em Atraso
                    CorDoTitulo = Color.Red;
                }
                else
                {
                    //Em Aberto
                    CorDoTitulo = Color.Blue;
                };
            }
            if (Status == "BT")
            {
                //Baixa Total
                CorDoTitulo = Color.Green;
            }
            if (Status == "BP")
            {
                //Baixa Parcial
                CorDoTitulo = Color.Purple;
            }
            if (Status == "CA")
            {
                //Cancelado
                CorDoTitulo = Color.Black;
            }

            if (Lista == enmTipoLista.PRINCIPAL)
            {
                lstTitulos.Items[idx].ForeColor = CorDoTitulo;
            }

            if (Lista == enmTipoLista.DEPENDENTES)
            {
                lstDependentes.Items[idx].ForeColor = CorDoTitulo;
            }
        }

        /// <summary>
        /// Focuses the chosen list and selects and focuses row 0 only when the list has rows and
        /// nothing is selected yet, so an existing selection is kept.
        /// </summary>
        private void SelectFirstTitulo(enmTipoLista Lista)
        {
            if (Lista == enmTipoLista.PRINCIPAL)
            {
                this.lstTitulos.Select();
                if (this.lstTitulos.Items.Count != 0 && this.lstTitulos.SelectedIndices.Count == 0)
                {
                    this.lstTitulos.SelectedIndices.Clear();
                    this.lstTitulos.SelectedIndices.Add(0);
                    this.lstTitulos.Items[0].Selected = true;
                    this.lstTitulos.Items[0].Focused = true;
                }
            }

            if (Lista == enmTipoLista.DEPENDENTES)
            {
                this.lstDependentes.Select();
                if (this.lstDependentes.Items.Count != 0 && this.lstDependentes.SelectedIndices.Count == 0)
                {
                    this.lstDependentes.SelectedIndices.Clear();
                    this.lstDependentes.SelectedIndices.Add(0);
                    this.lstDependentes.Items[0].Selected = true;
                    this.lstDependentes.Items[0].Focused = true;
                }
            }
        }

        /// <summary>
        /// Reloads the main list, and through CarregarTitulos also the dependents, for the code in
        /// txtCodCliForn. A code of 0 does nothing. In type mode (index 2) the code is a TIPOCLI
        /// and goes through the type query.
        /// </summary>
        private void PesquisaTitulo()
        {
            int CodCliForn = this.txtCodCliForn.AsInt;
            if (CodCliForn != 0)
            {
                Lancamentos.Clear();
                this.lstTitulos.Clear();
                this.montaColunasList(enmTipoLista.PRINCIPAL);

                if (cmbPesquisaPor.SelectedIndex == 2)
                {
                    this.CarregarTitulos(0, enmTipoLista.PRINCIPAL, MontaSqlPesquisaTitulosPorTipoCliente(CodCliForn));
                }
                else
                {
                    this.CarregarTitulos(CodCliForn, enmTipoLista.PRINCIPAL, "");
                }
            }
        }

        /// <summary>
        /// Pesquisa Titulos do cliente/ Forncedor e monta um DataSet em memória
        /// </summary>
        private void CarregarTitulos(int codigo, enmTipoLista Lista, string sqlBuscaTitulos)
        {
            // The total is reset before any row is added, because the new rows start unchecked.
            TotPagar = 0m;
            AtualizaTotPagar();
            string[] linha = new string[0];
            int extra = 0;
            string razCli = "";
            // Dependents are appended across several calls. This count lets each new row's colour
            // be set at its position in lstDependentes and not at its position in this call's
            // result.
            int nAntes = LancDependentes.Count;

            if (Lista == enmTipoLista.PRINCIPAL)
            {
                // Drops a second load of the main list if it starts within the same wall-clock
                // second as the previous one while the list still holds rows. Radio, date and Enter events can each call
                // PesquisaTitulo back to back. Only the hours, minutes and seconds of the local
                // clock are compared.
                if (uDataPesq == DateTime.Now.ToString("HH:mm:ss") && this.lstTitulos.Items.Count != 0)
                {
                    return;
                }

                uDataPesq = DateTime.Now.ToString("HH:mm:ss");
                extra = 0;
            }
            else if (Lista == enmTipoLista.DEPENDENTES)
            {
                // Reads the dependent's own name (CDCLIENTES row equal to codigo) for the Razao
                // Social column. The loop keeps the last row's value, and every row returned has
                // the same CODCLI.
                string sqlDependente = " SELECT C.CODCLI, C.RAZAOSOCIAL FROM CDCLIENTES C " +
                " INNER JOIN CDCLIENTEDEPENDENTE D ON D.CODDEPENDENTES = C.CODCLI " +
                " WHERE D.CODDEPENDENTES = " + codigo.ToString();

                DataSet razCliTbl = Global.Dados.db.AsDataset(sqlDependente);

                if (razCliTbl.Tables.Count > 0 && razCliTbl.Tables[0].Rows.Count > 0)
                {
                    for (int x = 0; x < razCliTbl.Tables[0].Rows.Count; x++)
                    {
                        razCli = Kcms.Class.ConvertValue.ToString("RAZAOSOCIAL", x, razCliTbl);
                    }
                }

                // Dependents rows carry one more leading column, so extra widens the array by 1
                // and shifts every position written from Venc onward.
                extra = 1;
            }

            // An empty query string means "titles of this owner" and builds it from
            // montaSqlBuscaTitulos. Callers that search by type pass a ready query.
            if (sqlBuscaTitulos.Equals(""))
            {
                sqlBuscaTitulos = montaSqlBuscaTitulos(codigo, "");
            }

            DataSet tbl = Global.Dados.db.AsDataset(sqlBuscaTitulos);
            if (tbl.Tables.Count != 0)
            {
                for (int i = 0; i < tbl.Tables[0].Rows.Count; i++)

                {
                    // At the 251st row (i = 250) the user is asked whether to go on. Saying no
                    // stops with 250 rows loaded and shown.
                    if (i == 250)
                    {
                        if (!Kcms.Dialog.Msg.Question("Esta pesquisa ultrapassou 250 títulos. Deseja continuar pesquisando?"))
                        {
                            break;
                        }
                    }

                    bsLANC_FIN Lanca = new bsLANC_FIN(Global.Dados.db, Global.Dados.sa);
                    Lanca.Tab.IDLANCFIN = Kcms.Class.ConvertValue.ToInt("IDLANCFIN", i, tbl);
                    Lanca.Tab.IDLANCTELAS = Kcms.Class.ConvertValue.ToString("IDLANCTELAS", i, tbl);
                    Lanca.Tab.IDREF = Kcms.Class.ConvertValue.ToInt("IDREF", i, tbl);
                    Lanca.Tab.PERJUROS = Kcms.Class.ConvertValue.ToDecimal("PERJUROS", i, tbl);
                    Lanca.Tab.NRTITULO = Kcms.Class.ConvertValue.ToString("NRTITULO", i, tbl);
                    Lanca.Tab.CLIENTE = Kcms.Class.ConvertValue.ToString("RAZAOSOCIAL", i, tbl);
                    Lanca.Tab.DTEMISSAO = Kcms.Class.ConvertValue.ToDateTime("DTEMISSAO", i, tbl);
                    Lanca.Tab.DTVENC = Kcms.Class.ConvertValue.ToDateTime("DTVENC", i, tbl);
                    Lanca.Tab.VLRINICIAL = Kcms.Class.ConvertValue.ToDecimal("VLRINICIAL", i, tbl);
                    Lanca.Tab.VLRTITULO = Kcms.Class.ConvertValue.ToDecimal("VLRTITULO", i, tbl);
                    Lanca.Tab.VLRDESC = Kcms.Class.ConvertValue.ToDecimal("VLRDESC", i, tbl);
                    Lanca.Tab.VLRACRES = Kcms.Class.ConvertValue.ToDecimal("VLRACRES", i, tbl);
                    Lanca.Tab.VLRJUROS = Kcms.Class.ConvertValue.ToDecimal("VLRJUROS", i, tbl);
                    Lanca.Tab.VLRPAGO = Kcms.Class.ConvertValue.ToDecimal("VLRPAGO", i, tbl);
                    Lanca.Tab.DTPGTO = Kcms.Class.ConvertValue.ToDateTime("DTPGTO", i, tbl);
                    Lanca.Tab.STATUS = Kcms.Class.ConvertValue.ToString("STATUS", i, tbl);
                    Lanca.Tab.DTVENC = Kcms.Class.ConvertValue.ToDateTime("DTVENC", i, tbl);
                    Lanca.Tab.CODUSER = DadosLogin.CodUsuario;
                    // Only open titles get their payoff worked out here. The later VlrPagar reads
                    // for the Vlr. Baixa column and for SomarTitulos rely on it.
                    if (Kcms.Class.ConvertValue.ToString("STATUS", i, tbl) == "AB")
                    {
                        Lanca.CalcBaixa(Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosPagar, Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosReceber, TipoBaixa);

                    }

                    if (Lista == enmTipoLista.PRINCIPAL)
                    {
                        Lancamentos.Add(Lanca);
                    }
                    else if (Lista == enmTipoLista.DEPENDENTES)
                    {
                        LancDependentes.Add(Lanca);
                    }

                    // Array size follows the column count from montaColunasList. Exactly one of
                    // the radios is checked, so one branch always runs.
                    if (rbAberto.Checked)
                        linha = new string[10 + extra];
                    else if (rbTotalEParcial.Checked)
                        linha = new string[12 + extra];
                    else if (rbTodos.Checked)
                        linha = new string[14 + extra];

                    linha[0] = Lanca.Tab.IDLANCFIN.ToString();
                    linha[1] = Lanca.Tab.NRTITULO;
                    linha[2] = Lanca.Tab.CLIENTE;
                    linha[3] = Lanca.Tab.DTEMISSAO.ToString("dd/MM/yy");
                    // Positions from the due date on are shifted by extra. For example, in Aberto
                    // mode a main row puts DTVENC at 4 and forma at 9, while a dependents row puts
                    // them at 5 and 10.
                    linha[4 + extra] = Lanca.Tab.DTVENC.ToString("dd/MM/yy");
                    linha[5 + extra] = Lanca.Tab.VLRINICIAL.ToString("#,##0.00");
                    linha[6 + extra] = Lanca.Tab.VLRTITULO.ToString("#,##0.00");

                    if (rbTodos.Checked || rbAberto.Checked)
                    {
                        linha[7 + extra] = Lanca.Tab.VLRJUROS.ToString("#,##0.00");
                        linha[8 + extra] = Lanca.VlrPagar.ToString("#,##0.00");
                    }

                    int op = 0;
                    if (rbTodos.Checked || rbTotalEParcial.Checked)
                    {
                        op = rbTodos.Checked ? 8 : 6;

                        linha[op + 1 + extra] = Lanca.Tab.VLRDESC.ToString("#,##0.00");
                        linha[op + 2 + extra] = Lanca.Tab.VLRACRES.ToString("#,##0.00");
                        // Payment value and date are filled only for settled titles. Open or
                        // cancelled rows get empty cells so the column count stays fixed.
                        if (Kcms.Class.ConvertValue.ToString("STATUS", i, tbl) == "BT" ||
                            Kcms.Class.ConvertValue.ToString("STATUS", i, tbl) == "BP")
                        {
                            linha[op + 3 + extra] = Lanca.Tab.VLRPAGO.ToString("#,##0.00");
                            linha[op + 4 + extra] = Lanca.Tab.DTPGTO.ToString("dd/MM/yy");
                        }
                        else
                        {
                            linha[op + 3 + extra] = "";
                            linha[op + 4 + extra] = "";
                        }
                    }

                    // Last column index, one less than the array size chosen above: 13, 11 or 9,
                    // plus extra.
                    int k = 0;
                    if (rbTodos.Checked)
                        k = 13 + extra;
                    else if (rbTotalEParcial.Checked)
                        k = 11 + extra;
                    else
                        k = 9 + extra;

                    linha[k] = Kcms.Class.ConvertValue.ToString("FORMA", i, tbl);

                    if (Lista == enmTipoLista.PRINCIPAL)
                    {
                        lstTitulos.AddItems(linha);
                        setColorTitulo((Kcms.Class.ConvertValue.ToInt("IDLANCPREVISOES", i, tbl) != 0), i, Kcms.Class.ConvertValue.ToString("STATUS", i, tbl), Kcms.Class.ConvertValue.ToDateTime("DTVENC", i, tbl), enmTipoLista.PRINCIPAL);
                    }
                    else if (Lista == enmTipoLista.DEPENDENTES)
                    {
                        // Overwrites the first columns for the dependents layout: customer code at
                        // 2, dependent name at 3, and emission date moved from 3 to 4. Position 4
                        // was left empty above because the due date was written at 5.
                        linha[2] = codigo.ToString();
                        linha[3] = razCli;
                        linha[4] = Lanca.Tab.DTEMISSAO.ToString("dd/MM/yy");
                        lstDependentes.AddItems(linha);
                        setColorTitulo((Kcms.Class.ConvertValue.ToInt("IDLANCPREVISOES", i, tbl) != 0), (nAntes + i), Kcms.Class.ConvertValue.ToString("STATUS", i, tbl), Kcms.Class.ConvertValue.ToDateTime("DTVENC", i, tbl), enmTipoLista.DEPENDENTES);
                    }
                }
            }

            // Only a main-list load pulls in dependents, so a dependents load never recurses.
            if (Lista == enmTipoLista.PRINCIPAL)
            {
                PesquisaDependentes(codigo);
            }
        }

        /// <summary>
        /// Checks or unchecks every row of the list on the current tab. Each change fires
        /// ItemCheck, so TotPagar is adjusted row by row. On the other tabs nothing happens.
        /// </summary>
        public void setCheckboxes(bool Check)
        {
            if (tcTitulos.SelectedIndex == 0)
            {
                for (int i = 0; i < lstTitulos.Items.Count; i++)
                {
                    lstTitulos.Items[i].Checked = Check;
                }
            }
            else if (tcTitulos.SelectedIndex == 1)
            {
                for (int i = 0; i < lstDependentes.Items.Count; i++)
                {
                    lstDependentes.Items[i].Checked = Check;
                }
            }
        }

        /// <summary>
        /// Exibe os dados do cheque vinculado ao título selecionado
        /// </summary>
        private void PesquisaInfoCheque()
        {
            // Starts at -1 for "no row selected", which leaves idLancfin 0 and clears the cheque
            // fields below.
            int i = -1;
            int idLancfin = 0;

            if (iUltimaTabPage == 0)
            {
                if (this.lstTitulos.SelectedIndices.Count != 0)
                    i = this.lstTitulos.SelectedIndices[0];

                if (i != -1)
                {
                    // Maps the visible row to its title by number before reading IDLANCFIN, so a
                    // re-sorted list still picks the right title.
                    i = getIdxLstTitulosReordenado(i, enmTipoLista.PRINCIPAL);
                    idLancfin = Lancamentos[i].Tab.IDLANCFIN;
                }
            }
            else if (iUltimaTabPage == 1)
            {
                if (this.lstDependentes.SelectedIndices.Count != 0)
                    i = this.lstDependentes.SelectedIndices[0];

                if (i != -1)
                {
                    i = getIdxLstTitulosReordenado(i, enmTipoLista.DEPENDENTES);
                    idLancfin = LancDependentes[i].Tab.IDLANCFIN;
                }
            }

            if (idLancfin != 0)
            {
                // Reads the cheque tied to the title, with the bank name joined in. With no cheque
                // row the boxes get whatever ConvertValue returns for a missing row.
                DataSet Query = Global.Dados.db.AsDataset(" SELECT L.AGENCIA, L.CTACORRENTE, L.CODBANCO, L.NRCHEQUE, B.DESCRICAO FROM LANC_CHEQUES L LEFT OUTER JOIN CDBANCOS B ON B.CODBANCO = L.CODBANCO WHERE L.IDLANCFIN = " + idLancfin.ToString());

                this.txtAgencia.Text = Kcms.Class.ConvertValue.ToString("AGENCIA", Query);
                this.txtCtaCorrente.Text = Kcms.Class.ConvertValue.ToString("CTACORRENTE", Query);
                this.txtCodBanco.Text = Kcms.Class.ConvertValue.ToString("CODBANCO", Query);
                this.txtNrCheque.Text = Kcms.Class.ConvertValue.ToString("NRCHEQUE", Query);
                this.txtBanco.Text = Kcms.Class.ConvertValue.ToString("DESCRICAO", Query);
            }
            else
            {
                this.txtAgencia.Clear();
                this.txtCtaCorrente.Clear();
                this.txtCodBanco.Clear();
                this.txtNrCheque.Clear();
                this.txtBanco.Clear();
            }

        }

        /// <summary>
        /// Fills the Totalizações tab with sums of VLRTITULO for the current owner code and
        /// transaction type, by status. Atraso and Aberto split open titles at the server date:
        /// strictly before is overdue, that day or later is open.
        /// </summary>
        private void ExibeTotalizacoes()
        {
            DateTime ServDate = Global.Dados.db.DateTimeServer();
            this.lstTotalizacao.Clear();
            this.lstTotalizacao.AddColumn("Descrição", 200);
            this.lstTotalizacao.AddColumn("Valor", 120, HorizontalAlignment.Right);

            string CampoCod = TipoBaixa == bsLANC_FIN.enmTipoTrans.D ? "CODFORN" : "CODCLI";
            string CampoLetra = TipoBaixa == bsLANC_FIN.enmTipoTrans.D ? "'D'" : "'C'";
            int Cod = this.txtCodCliForn.AsInt;
            decimal BxT = Global.Dados.db.SQL(" SELECT SUM(VLRTITULO) FROM LANC_FIN " +
                                              " WHERE STATUS = 'BT' AND " + CampoCod + " = " + Cod.ToString() +
                                              "   AND TIPOTRANS = " + CampoLetra).ToDecimal();

            decimal BxP = Global.Dados.db.SQL(" SELECT SUM(VLRTITULO) FROM LANC_FIN " +
                                              " WHERE STATUS = 'BP' AND " + CampoCod + " = " + Cod.ToString() +
                                              "   AND TIPOTRANS = " + CampoLetra).ToDecimal();

            this.lstTotalizacao.AddItems(new string[] { "Atraso", Global.Dados.db.SQL(" SELECT SUM(VLRTITULO) FROM LANC_FIN " +
                                                                                      " WHERE STATUS = 'AB' AND DTVENC < " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, ServDate)) +
                                                                                      "   AND " + CampoCod + " = " + Cod.ToString() +
                                                                                      "   AND TIPOTRANS = " + CampoLetra).ToDecimal().ToString("#,##0.00") });
            this.lstTotalizacao.AddItems(new string[] { "Aberto", Global.Dados.db.SQL(" SELECT SUM(VLRTITULO) FROM LANC_FIN " +
                                                                                      " WHERE STATUS = 'AB' AND DTVENC >= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, ServDate)) +
                                                                                      "   AND " + CampoCod + " = " + Cod.ToString() +
                                                                                      "   AND TIPOTRANS = " + CampoLetra).ToDecimal().ToString("#,##0.00") });
            this.lstTotalizacao.AddItems(new string[] { "Baixa Total", BxT.ToString("#,##0.00") });
            this.lstTotalizacao.AddItems(new string[] { "Baixa Parcial", BxP.ToString("#,##0.00") });
            // Total Pago is the sum of the two settled buckets. For example, BT 300.00 and BP
            // 120.00 show 420.00.
            this.lstTotalizacao.AddItems(new string[] { "Total Pago", (BxT + BxP).ToString("#,##0.00") });
            this.lstTotalizacao.AddItems(new string[] { "Cancelado", Global.Dados.db.SQL(" SELECT SUM(VLRTITULO) FROM LANC_FIN " +
                                                                                         " WHERE STATUS = 'CA' AND " + CampoCod + " = " + Cod.ToString() +
                                                                                         "   AND TIPOTRANS = " + CampoLetra).ToDecimal().ToString("#,##0.00") });
            // Credit limit and balance exist only on customers, so these two rows are added only
            // for receivables.
            if (TipoBaixa == bsLANC_FIN.enmTipoTrans.C)
            {
                DataSet Cli = Global.Dados.db.AsDataset("SELECT LIMITECRED, SALDO FROM CDCLIENTES WHERE CODCLI = " + Cod.ToString());

                this.lstTotalizacao.AddItems(new string[] { "Limite", Kcms.Class.ConvertValue.ToDecimal("LIMITECRED", Cli).ToString("#,##0.00") });
                this.lstTotalizacao.AddItems(new string[] { "Saldo", Kcms.Class.ConvertValue.ToDecimal("SALDO", Cli).ToString("#,##0.00") });
            }
        }

        /// <summary>
        /// Recebe o ID do Titulo e busca item referente ao mesmo
        /// </summary>
        private void ExibeItens()
        {
            // Lists the items of the sale or purchase that created the selected title. The row
            // comes from the list last shown (iUltimaTabPage), and the source table is chosen by
            // IDLANCTELAS with IDREF as its key.
            int i = -1;
            int Cliente = 0;

            if (iUltimaTabPage == 0)
            {
                if (this.lstTitulos.SelectedIndices.Count != 0)
                    i = this.lstTitulos.SelectedIndices[0];
            }

            else if (iUltimaTabPage == 1)
            {
                if (this.lstDependentes.SelectedIndices.Count != 0)
                    i = this.lstDependentes.SelectedIndices[0];
            }

            if (i != -1)
            {
                string Status = ""; string IdTelas = ""; int Venda = 0; string Titulo = "";
                string sqlBuscaItens = "";

                if (iUltimaTabPage == 0)
                {
                    i = getIdxLstTitulosReordenado(i, enmTipoLista.PRINCIPAL);
                    IdTelas = this.Lancamentos[i].Tab.IDLANCTELAS;
                    Venda = this.Lancamentos[i].Tab.IDREF;
                    Titulo = this.Lancamentos[i].Tab.NRTITULO;
                    Cliente = this.txtCodCliForn.AsInt;
                }
                else if (iUltimaTabPage == 1)
                {
                    i = getIdxLstTitulosReordenado(i, enmTipoLista.DEPENDENTES);
                    IdTelas = this.LancDependentes[i].Tab.IDLANCTELAS;
                    Venda = this.LancDependentes[i].Tab.IDREF;
                    Titulo = this.LancDependentes[i].Tab.NRTITULO;
                    // For a dependents row the owner is the customer code shown in the row's third
                    // column (SubItems[2]), not the code in the search box.
                    Cliente = Kcms.Class.ConvertValue.ToInt(this.lstDependentes.Items[i].SubItems[2].Text);
                }

                if (TipoBaixa == bsLANC_FIN.enmTipoTrans.C)
                {
                    // Receivables sources: P is PEDIDO, C is a PDV sale (cancelled items left
                    // out), F is NFFAT invoicing. Any other code leaves Status and the query
                    // empty.
                    switch (IdTelas)
                    {
                        case "P":
                            Status = "Pedido de Venda";
                            sqlBuscaItens = " SELECT CODBARRA, DESCRICAO, UNIDADE, QTDE, TOTALITEM AS TOTAL FROM PEDIDOITEM I  INNER JOIN PEDIDO P ON(I.CODPEDIDO = P.CODPEDIDO)  WHERE P.CODPEDIDO = " + Venda.ToString() + " AND  P.CODCLI = " + Cliente.ToString();
                            break;
                        case "C":
                            Status = "PDV";
                            sqlBuscaItens = " SELECT I.CODBARRA, PR.DESCRICAO, PR.UNIDADE, I.QTDE, I.TOTALITEM AS TOTAL, P.CODPDV " +
                                            " FROM VDAPDVITEM I " +
                                            " INNER JOIN VDAPDV P ON(P.IDVDAPDV = I.IDVDAPDV) " +
                                            " INNER JOIN CDPRODUTOS PR ON(I.CODBARRA = PR.CODBARRA) " +
                                            " WHERE I.CANCELADO = 'N' AND P.IDVDAPDV LIKE " + Venda.ToString() + " AND P.CODCLI = " + Cliente.ToString();
                            break;
                        case "F":
                            Status = "Faturamento";
                            sqlBuscaItens = " SELECT I.CODBARRA, I.DESCRICAO, I.UNIDADE, I.QTDE, VLRTOTAL AS TOTAL " +
                                            " FROM NFFAT N " +
                                            " INNER JOIN NFFATITEM I ON (N.IDNFFAT = I.IDNFFAT) " +
                                            " WHERE N.IDNFFAT = " + Venda.ToString() + " AND N.CODCLI = " + Cliente.ToString();
                            break;
                    }
                }
                else
                {
                    // Payables sources: only E, incoming invoices (NFENTRADA), has a query. P is
                    // listed but leaves Status and the query empty.
                    switch (IdTelas)
                    {
                        case "P":
                            break;
                        case "E":
                            Status = "Entrada de Notas Fiscais";
                            sqlBuscaItens = " SELECT I.CODBARRA, PR.DESCRICAO, PR.UNIDADE, I.QTDE, I.VLRTOTAL AS TOTAL " +
                                            " FROM NFENTRADAITEM I " +
                                            " INNER JOIN NFENTRADA E ON(E.IDENF = I.IDENF) " +
                                            " INNER JOIN CDPRODUTOS PR ON(PR.CODBARRA = I.CODBARRA) " +
                                            " WHERE E.IDENF LIKE " + Venda.ToString() + " AND E.CODFORN = " + Cliente.ToString();
                            break;
                    }
                }

                this.lblCaptionItensCompra.Text = string.Format("Relação de itens referentes ao título {0}, gerados pelo {1}", Titulo, Status);
                this.lstItens.Clear();
                this.lstItens.AddColumn("Cód. Barra", "CODBARRA", 90);
                this.lstItens.AddColumn("Descrição", "DESCRICAO", 240);
                this.lstItens.AddColumn("Unidade", "UNIDADE", 90, "", HorizontalAlignment.Center);
                this.lstItens.AddColumn("Qtde", "QTDE", 90, "#,##0.000", HorizontalAlignment.Right);
                this.lstItens.AddColumn("Total", "TOTAL", 90, "#,##0.00", HorizontalAlignment.Right);
                // The list runs the query itself through the database object and fills rows using
                // the field names given in AddColumn.
                this.lstItens.AddItems(sqlBuscaItens, Global.Dados.db);
            }
            else
            {
                this.lstItens.Clear();
                this.lblCaptionItensCompra.Text = "";
            }
        }
        #endregion

        #region "verifica se todos os títulos estão em aberto"

        /// <summary>
        /// Função para verificar se todos os titulos selecionados na lista estão abertos
        /// </summary>
        private Boolean TitulosSelecionadoAB(out int nTitulos, out int nTitulosDep)
        {
            // Counts checked rows in both lists and returns false at the first checked title that
            // is not AB. The counts are then partial, and the caller stops on false before using
            // them.
            nTitulos = 0;
            nTitulosDep = 0;
            for (int i = 0; i < Lancamentos.Count; i++)
            {
                if (lstTitulos.Items[i].Checked)
                {
                    nTitulos++;
                    if (Lancamentos[i].Tab.STATUS != "AB")
                    {
                        return false;
                    }
                }
            }

            for (int i = 0; i < LancDependentes.Count; i++)
            {
                if (lstDependentes.Items[i].Checked)
                {
                    nTitulosDep++;
                    if (LancDependentes[i].Tab.STATUS != "AB")
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Efetua a baixa dos lançamentos marcados na listview
        /// </summary>
        private void BaixaLancamentos()
        {
            // Server date and time, used as the payment date passed to the payment dialog.
            DateTime Hoje = Global.Dados.db.DateTimeServer();
            int nContP;
            int nContD;

            // Runs the Leave logic so a blank code box also clears the owner labels and the check
            // below refuses to settle.
            txtCodCliForn_Leave(this, EventArgs.Empty);

            if (this.lblRazaoSocial.Text == "")
            {
                Msg.Warning("Informe o código do cliente");
                this.txtCodCliForn.Select();
                return;
            }

            if (!TitulosSelecionadoAB(out nContP, out nContD))
            {
                Msg.Warning("É permitido baixar somente títulos abertos");
                return;
            }

            if (nContP == 0 && nContD == 0)
            {
                Msg.Warning("Selecione o titulo que deseja baixar");
                return;
            }

            // This local list of IDLANCFIN values for the receipt report hides the lstTitulos
            // field. Inside this method the list view is reached only as this.lstTitulos.
            List<int> lstTitulos = new List<int>();

            for (int i = 0; i < this.lstTitulos.CheckedIndices.Count; i++)
            {
                int j = this.lstTitulos.CheckedIndices[i];
                j = this.getIdxLstTitulosReordenado(j, enmTipoLista.PRINCIPAL);
                // Each checked title is reloaded from the database by id and its payoff
                // recomputed, so the dialog sees current values and not those from when the list
                // was loaded.
                Lancamentos[j].Open(Lancamentos[j].Tab.IDLANCFIN);
                Lancamentos[j].CalcBaixa(Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosPagar, Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosReceber, TipoBaixa);
                Lancamentos[j].Tab.CODUSER = DadosLogin.CodUsuario;
                /* Lista com os ids lancfin envolvidos na baixa, usada na impressão */
                lstTitulos.Add(Lancamentos[j].Tab.IDLANCFIN);
            }

            for (int k = 0; k < this.lstDependentes.CheckedIndices.Count; k++)
            {
                int j = this.lstDependentes.CheckedIndices[k];
                j = this.getIdxLstTitulosReordenado(j, enmTipoLista.DEPENDENTES);
                LancDependentes[j].Open(LancDependentes[j].Tab.IDLANCFIN);
                LancDependentes[j].CalcBaixa(Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosPagar, Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosReceber, TipoBaixa);
                LancDependentes[j].Tab.CODUSER = DadosLogin.CodUsuario;
                /* igual ao caso anterior */
                lstTitulos.Add(LancDependentes[j].Tab.IDLANCFIN);
            }

            int TotTitulos = nContP + nContD;
            TiposBaixa[] Titulos = new TiposBaixa[TotTitulos];

            mdfBaixaReceber Baixa = new mdfBaixaReceber();
            Baixa.Qtde_Selecionados = TotTitulos;
            Baixa.Total_A_Pagar = TotPagar;
            Baixa.Data_Pagamento = Hoje;
            // More than one title gives type "T", a single title gives "P".
            Baixa.Tipo_De_Baixa = TotTitulos > 1 ? "T" : "P";
            Baixa.Titulos_A_Baixar = new TiposBaixa[TotTitulos];
            // The dialog array holds main titles first, then dependents. n counts down the main
            // ones. For example, with 2 main and 1 dependent checked, slots 0 and 1 come from
            // lstTitulos.CheckedIndices[0] and [1], and slot 2 from
            // lstDependentes.CheckedIndices[2 - 2].
            int n = nContP;
            for (int i = 0; i < Baixa.Titulos_A_Baixar.Length; i++)
            {
                if (n != 0)
                {
                    int j = this.lstTitulos.CheckedIndices[i];
                    j = getIdxLstTitulosReordenado(j, enmTipoLista.PRINCIPAL);
                    Baixa.Titulos_A_Baixar[i] = new TiposBaixa();
                    Baixa.Titulos_A_Baixar[i].NrTitulo = Lancamentos[j].Tab.NRTITULO;
                    Baixa.Titulos_A_Baixar[i].DtEmissao = Lancamentos[j].Tab.DTEMISSAO;
                    Baixa.Titulos_A_Baixar[i].DtVenc = Lancamentos[j].Tab.DTVENC;
                    Baixa.Titulos_A_Baixar[i].VlrInicial = Lancamentos[j].Tab.VLRINICIAL;
                    Baixa.Titulos_A_Baixar[i].VlrTitulo = Lancamentos[j].Tab.VLRTITULO;
                    Baixa.Titulos_A_Baixar[i].VlrJuros = Lancamentos[j].Tab.VLRJUROS;
                    Baixa.Titulos_A_Baixar[i].ValorBaixa = Lancamentos[j].VlrPagar;
                    Baixa.Titulos_A_Baixar[i].lanc_fin = Lancamentos[j];
                    n--;
                }
                else
                {
                    int j = this.lstDependentes.CheckedIndices[i - nContP];
                    j = getIdxLstTitulosReordenado(j, enmTipoLista.DEPENDENTES);
                    Baixa.Titulos_A_Baixar[i] = new TiposBaixa();
                    Baixa.Titulos_A_Baixar[i].NrTitulo = LancDependentes[j].Tab.NRTITULO;
                    Baixa.Titulos_A_Baixar[i].DtEmissao = LancDependentes[j].Tab.DTEMISSAO;
                    Baixa.Titulos_A_Baixar[i].DtVenc = LancDependentes[j].Tab.DTVENC;
                    Baixa.Titulos_A_Baixar[i].VlrInicial = LancDependentes[j].Tab.VLRINICIAL;
                    Baixa.Titulos_A_Baixar[i].VlrTitulo = LancDependentes[j].Tab.VLRTITULO;
                    Baixa.Titulos_A_Baixar[i].VlrJuros = LancDependentes[j].Tab.VLRJUROS;
                    Baixa.Titulos_A_Baixar[i].ValorBaixa = LancDependentes[j].VlrPagar;
                    Baixa.Titulos_A_Baixar[i].lanc_fin = LancDependentes[j];
                }
            }

            // The third-party payment option is on for payables only.
            Baixa.PagarTerceiros = true;
            if (this.TipoBaixa == bsLANC_FIN.enmTipoTrans.C)
            {
                Baixa.PagarTerceiros = false;
            }

            if (Baixa.Confirmed())
            {
                this.SelectTerc = Baixa.lstCheque;
            }

            // Cancelling the payment dialog ends here, before any account or title is written.
            if (!Baixa.Confirmou)
            {
                return;
            }

            /* monts o objeto da conta corrente para saber se a baixa foi gravada ou cancelada*/
            int CodMovConta = 0;
            // Opens the bank-account movement for the whole settlement as one entry, already paid,
            // dated on the payment date, for the total the dialog settled. The history text is
            // copied only when a single title is settled.
            mdfLancCtaCorrente LancCtaCorr = new mdfLancCtaCorrente();
            LancCtaCorr.QuemChamou = mdfLancCtaCorrente.Proprietario.prBaixaContas;
            LancCtaCorr.StatusForm = Kcms.Models.enmStatusForm.New;
            LancCtaCorr.DtMovto = Baixa.Data_Pagamento;
            LancCtaCorr.Historico = Baixa.Titulos_A_Baixar.Length == 1 ? Baixa.Titulos_A_Baixar[0].lanc_fin.Tab.HISTORICO : "";
            LancCtaCorr.dtPgto = Baixa.Data_Pagamento;
            LancCtaCorr.JaPago = true;
            LancCtaCorr.TipoTrans = TipoBaixa == bsLANC_FIN.enmTipoTrans.D ? "D" : "C";
            LancCtaCorr.Valor = Baixa.ValorBaixado;
            LancCtaCorr.dtPgto = Baixa.Data_Pagamento;
            LancCtaCorr.DescOrigem = "Baixa de Titulos";
            // Reads the configured third-party payment method, joined to CDFORMAPGTO. It is 0 when
            // none is configured or the join finds no row.
            int CodFrm = Global.Dados.db.SQL("SELECT F.COD_FORMA_PGTO_TERCEIROS, P.DESCRICAO FROM PARAM_FINANCEIRO F INNER JOIN CDFORMAPGTO P ON(F.COD_FORMA_PGTO_TERCEIROS = P.CODFORMA)").ToInt();
            // The account entry is flagged as using third-party cheques only when cheques were
            // chosen and a payment method for them is configured.
            if (SelectTerc.Count > 0 && CodFrm != 0)
            {
                LancCtaCorr.isChqterc = true;
            }
            else
            {
                LancCtaCorr.isChqterc = false;
            }
            LancCtaCorr.ShowDialog();

            decimal ValorBaixadoP = 0m;
            decimal ValorBaixadoD = 0m;

            // When the account dialog is cancelled, the titles get the payment date and a
            // recomputed payoff in memory only. BaixaLancamento is not called on this path.
            if (!LancCtaCorr.blnConfirmou)
            {
                for (int i = 0; i < this.lstTitulos.CheckedItems.Count; i++)
                {
                    int j = this.lstTitulos.CheckedItems[i].Index;
                    j = this.getIdxLstTitulosReordenado(j, enmTipoLista.PRINCIPAL);
                    this.Lancamentos[j].Tab.DTPGTO = Baixa.Data_Pagamento;
                    Lancamentos[j].CalcBaixa(Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosPagar, Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosReceber, TipoBaixa);
                    ValorBaixadoP += Lancamentos[j].VlrPagar;
                }

                for (int i = 0; i < this.lstDependentes.CheckedItems.Count; i++)
                {
                    int j = this.lstDependentes.CheckedItems[i].Index;
                    j = this.getIdxLstTitulosReordenado(j, enmTipoLista.DEPENDENTES);
                    this.LancDependentes[j].Tab.DTPGTO = Baixa.Data_Pagamento;
                    LancDependentes[j].CalcBaixa(Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosPagar, Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosReceber, TipoBaixa);
                    ValorBaixadoD += LancDependentes[j].VlrPagar;
                }
            }
            else
            {
                // On confirmation the chosen cheques are recorded and the new account movement's
                // id is kept so that each title can point at it.
                LancCtaCorr.GravaChequesTerceiros(SelectTerc);
                CodMovConta = LancCtaCorr.ID.ToInt();

                ValorBaixadoP = 0m;
                ValorBaixadoD = 0m;

                // Gravando o CodMov
                for (int i = 0; i < this.lstTitulos.CheckedItems.Count; i++)
                {
                    int j = this.lstTitulos.CheckedItems[i].Index;
                    j = this.getIdxLstTitulosReordenado(j, enmTipoLista.PRINCIPAL);
                    // Links the title to the account movement and applies the dialog's discount
                    // and surcharge percentages before the payoff is recomputed for the payment
                    // date.
                    Lancamentos[j].Tab.IDLANCCONTAS = CodMovConta;
                    Lancamentos[j].Tab.DTPGTO = Baixa.Data_Pagamento;
                    Lancamentos[j].Tab.PERCACRES = Baixa.PercAcrescimo;
                    Lancamentos[j].Tab.PERCDESC = Baixa.PercDesconto;
                    Lancamentos[j].CalcBaixa(Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosPagar, Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosReceber, TipoBaixa, Baixa.Data_Pagamento);
                    ValorBaixadoP += Lancamentos[j].VlrPagar;
                }

                for (int i = 0; i < this.lstDependentes.CheckedItems.Count; i++)
                {
                    int j = this.lstDependentes.CheckedItems[i].Index;
                    j = this.getIdxLstTitulosReordenado(j, enmTipoLista.DEPENDENTES);
                    LancDependentes[j].Tab.IDLANCCONTAS = CodMovConta;
                    LancDependentes[j].Tab.DTPGTO = Baixa.Data_Pagamento;
                    LancDependentes[j].Tab.PERCACRES = Baixa.PercAcrescimo;
                    LancDependentes[j].Tab.PERCDESC = Baixa.PercDesconto;
                    this.LancDependentes[j].CalcBaixa(Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosPagar, Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosReceber, TipoBaixa, Baixa.Data_Pagamento);
                    ValorBaixadoD += LancDependentes[j].VlrPagar;
                }

                // Vamos fazer algo muito porco para tirar a diferença provocada de arredondamento. É melhor pegar esse valor na baixa do que apenas a soma dos titulos já que 
                // o valor total da baixa vai para o Contas Pagar ou Contas Receber
                decimal ValorBaixado = ValorBaixadoP + ValorBaixadoD;
                // With a single title, its own computed payoff can differ from the dialog's amount
                // by rounding. The dialog's value is then passed to BaixaLancamento. For example,
                // a computed 100.01 against a dialog total of 100.00 settles 100.00. With several
                // titles each settles at its own computed value.
                if (ValorBaixado != Baixa.ValorBaixado && TotTitulos == 1)
                {
                    if (this.lstTitulos.CheckedIndices.Count != 0)
                    {
                        int j = this.lstTitulos.CheckedIndices[0];
                        j = this.getIdxLstTitulosReordenado(j, enmTipoLista.PRINCIPAL);
                        Lancamentos[j].Selecionado = this.Lancamentos[j].BaixaLancamento(Baixa.ValorBaixado);
                    }

                    if (this.lstDependentes.CheckedIndices.Count != 0)
                    {
                        int j = this.lstDependentes.CheckedIndices[0];
                        j = this.getIdxLstTitulosReordenado(j, enmTipoLista.DEPENDENTES);
                        this.LancDependentes[j].Selecionado = this.LancDependentes[j].BaixaLancamento(Baixa.ValorBaixado);
                    }
                }
                else
                {
                    for (int i = 0; i < this.lstTitulos.CheckedItems.Count; i++)
                    {

                        int j = this.lstTitulos.CheckedItems[i].Index;
                        j = this.getIdxLstTitulosReordenado(j, enmTipoLista.PRINCIPAL);
                        Lancamentos[j].Selecionado = this.Lancamentos[j].BaixaLancamento();
                    }

                    for (int i = 0; i < this.lstDependentes.CheckedItems.Count; i++)
                    {
                        int j = this.lstDependentes.CheckedItems[i].Index;
                        j = this.getIdxLstTitulosReordenado(j, enmTipoLista.DEPENDENTES);
                        this.LancDependentes[j].Selecionado = this.LancDependentes[j].BaixaLancamento();
                    }
                }

                for (int i = 0; i < this.lstTitulos.CheckedItems.Count; i++)
                {
                    int j = this.lstTitulos.CheckedItems[i].Index;

                    #region contabilidade

                    // Ledger account of the bank account chosen in the dialog. It is the same for
                    // every title, though it is queried once per title.
                    int contaCorr = Global.Dados.db.SQL(" SELECT * FROM PLANO_CTA_CONTABIL WHERE IDPLANO_CTA_CONTABIL = (SELECT IDPLANO_CTA_CONTABIL FROM CDCONTACORR " +
                                                 " WHERE CODCONTA = " + LancCtaCorr.CodConta + ")").ToInt();

                    // Each cost-split row of the title is posted with its own amount against the
                    // bank's ledger account.
                    DataSet RatItems = Global.Dados.db.AsDataset(" SELECT L.VLRRATEIO, C.IDPLANOCTA_CONTABILDEB, C.IDPLANOCTA_CONTABILCRED " +
                                                                 " FROM LANC_FIN_RATEIOS L INNER JOIN PLANO_CONTAS C ON C.IDPLANOCONTAS = L.IDPLANOCONTAS WHERE L.IDLANCFIN = " + Lancamentos[j].Tab.IDLANCFIN.ToString());

                    if (RatItems.Tables.Count != 0)
                    {
                        for (int y = 0; y < RatItems.Tables[0].Rows.Count; y++)
                        {
                            int idDeb = Kcms.Class.ConvertValue.ToInt("IDPLANOCTA_CONTABILDEB", y, RatItems);
                            int idCred = Kcms.Class.ConvertValue.ToInt("IDPLANOCTA_CONTABILCRED", y, RatItems);
                            decimal vlrRat = Kcms.Class.ConvertValue.ToDecimal("VLRRATEIO", y, RatItems);
                            // Payables pass the plan's debit account first and the bank ledger
                            // account second. Receivables pass the bank ledger account first and
                            // the plan's credit account second.
                            if (this.TipoBaixa == bsLANC_FIN.enmTipoTrans.D)
                            {
                                FNC.LancPlanoContabil('F', Lancamentos[j].Tab.IDLANCFIN, idDeb, contaCorr, vlrRat);
                            }
                            else
                            {
                                FNC.LancPlanoContabil('F', Lancamentos[j].Tab.IDLANCFIN, contaCorr, idCred, vlrRat);
                            }
                        }
                    }

                    #endregion
                }

                for (int i = 0; i < this.lstDependentes.CheckedItems.Count; i++)
                {
                    int j = this.lstDependentes.CheckedItems[i].Index;

                    #region contabilidade

                    int contaCorr = Global.Dados.db.SQL(" SELECT * FROM PLANO_CTA_CONTABIL WHERE IDPLANO_CTA_CONTABIL = (SELECT IDPLANO_CTA_CONTABIL FROM CDCONTACORR " +
                                                 " WHERE CODCONTA = " + LancCtaCorr.CodConta + ")").ToInt();

                    DataSet RatItems = Global.Dados.db.AsDataset(" SELECT L.VLRRATEIO, C.IDPLANOCTA_CONTABILDEB, C.IDPLANOCTA_CONTABILCRED " +
                                                                 " FROM LANC_FIN_RATEIOS L INNER JOIN PLANO_CONTAS C ON C.IDPLANOCONTAS = L.IDPLANOCONTAS WHERE L.IDLANCFIN = " + LancDependentes[j].Tab.IDLANCFIN.ToString());

                    if (RatItems.Tables.Count != 0)
                    {
                        for (int y = 0; y < RatItems.Tables[0].Rows.Count; y++)
                        {
                            int idDeb = Kcms.Class.ConvertValue.ToInt("IDPLANOCTA_CONTABILDEB", y, RatItems);
                            int idCred = Kcms.Class.ConvertValue.ToInt("IDPLANOCTA_CONTABILCRED", y, RatItems);
                            decimal vlrRat = Kcms.Class.ConvertValue.ToDecimal("VLRRATEIO", y, RatItems);
                            if (this.TipoBaixa == bsLANC_FIN.enmTipoTrans.D)
                            {
                                FNC.LancPlanoContabil('F', LancDependentes[j].Tab.IDLANCFIN, idDeb, contaCorr, vlrRat);
                            }
                            else
                            {
                                FNC.LancPlanoContabil('F', LancDependentes[j].Tab.IDLANCFIN, contaCorr, idCred, vlrRat);
                            }
                        }
                    }

                    #endregion
                }

                // Only a receivables settlement that was written to an account updates the
                // customer's balance and prints.
                if (CodMovConta != 0 && this.TipoBaixa == bsLANC_FIN.enmTipoTrans.C)
                {
                    FinanceiroBL.Atualiza_Saldo_Cliente(Global.Dados.db, Kcms.Class.ConvertValue.ToInt(this.txtCodCliForn.AsInt));
                    if (Global.Dados.par.Financeiro.ArqReport_Baixatitulos != "")
                    {
                        // Builds the id list for the report. For example, ids 15 and 22 give
                        // "(15,22)", passed after the report parameters and the customer code.
                        string strIn = "(" + string.Join(",", lstTitulos) + ")";
                        do
                        {
                            // The report is sent again until the print-confirmation window reports
                            // success.
                            FNC.ImprimeAwr(Global.Dados.par.Financeiro.ArqReport_Baixatitulos, " " + Global.Dados.par.Financeiro.ParametrosReportAWR + " " + this.txtCodCliForn.AsInt.ToString() + " " + strIn);
                        }
                        while (!frmImpressaoOK.Retorno());
                    }
                    else
                    {
                        int dualVias = Utils.GetAppConfig("DualVias").ToInt();
                        // Receipt copies come from the DualVias setting. A missing or zero value
                        // gives 2, printed as "1ª Via" and "2ª Via".
                        dualVias = dualVias == 0 ? 2 : dualVias;

                        List<bsLANC_FIN> lstLancBaixados = new List<bsLANC_FIN>();
                        // The receipt gets every title loaded in both lists, and is printed for
                        // the code in the search box.
                        lstLancBaixados.AddRange(Lancamentos);
                        lstLancBaixados.AddRange(LancDependentes);
                        for (int i = 0; i < dualVias; i++)
                        {
                            FNC.ImprimeRecibo($"{(i + 1).ToString()}ª Via", lstLancBaixados, this.txtCodCliForn.AsInt);
                        }
                    }
                }
                // Reloads the lists so settled titles show their new status and the checks and
                // total start over.
                PesquisaTitulo();
            }
        }

        #region Altera Lançamento
        /// <summary>
        /// Faz a alteração do lançamento com a chamada do form Fin_Lancamento
        /// </summary>
        private void AlteraLancamento()
        {
            // Both lists share the context menu, so the open tab decides which list's selected
            // title is edited. After the edit both lists are reloaded and the first row is
            // selected if none is.
            if (tcTitulos.SelectedIndex == 0)
            {
                if (this.lstTitulos.SelectedIndices.Count != 0)
                {
                    int i = this.lstTitulos.SelectedIndices[0];
                    i = getIdxLstTitulosReordenado(i, enmTipoLista.PRINCIPAL);
                    int Idx = Lancamentos[i].Tab.IDLANCFIN;
                    Fin_Lancamento.Update(ref Idx);
                    this.PesquisaTitulo();
                    this.SelectFirstTitulo(enmTipoLista.PRINCIPAL);
                }
            }
            else if (tcTitulos.SelectedIndex == 1)
            {
                if (this.lstDependentes.SelectedIndices.Count != 0)
                {
                    int i = this.lstDependentes.SelectedIndices[0];
                    i = getIdxLstTitulosReordenado(i, enmTipoLista.DEPENDENTES);
                    int Idx = LancDependentes[i].Tab.IDLANCFIN;
                    Fin_Lancamento.Update(ref Idx);
                    this.PesquisaTitulo();
                    this.SelectFirstTitulo(enmTipoLista.DEPENDENTES);
                }
            }
        }
        #endregion

        /// <summary>
        /// Atualiza o painel com o valor a pagar
        /// </summary>
        private void AtualizaTotPagar()
        {
            this.txtTotalAPagar.Text = TotPagar.ToString("#,##0.00");
        }

        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            this.setCheckboxes(true);
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            this.setCheckboxes(false);
        }

        #region Busca dependetes do codigo passado
        /// <summary>
        /// Loads the titles of every dependent linked to a customer, in CODCLI order, into
        /// lstDependentes. It runs only for receivables with a non-zero code. Columns are added
        /// only when a link exists.
        /// </summary>
        private void PesquisaDependentes(int codPrincipal)
        {
            if (codPrincipal != 0 && TipoBaixa == bsLANC_FIN.enmTipoTrans.C)
            {
                // Cleared before any check, so a customer without dependents leaves the tab empty
                // and not holding the previous customer's rows.
                lstDependentes.Clear();
                LancDependentes.Clear();
                int cod = 0;

                bool IsDependente = Global.Dados.db.SQL("SELECT COUNT(*) FROM CDCLIENTEDEPENDENTE WHERE CODCLI = " + codPrincipal.ToString()).ToInt() > 0;

                if (IsDependente)
                {
                    montaColunasList(enmTipoLista.DEPENDENTES);
                    string sqlDependente = " SELECT C.CODCLI, C.RAZAOSOCIAL FROM CDCLIENTES C " +
                                           " INNER JOIN CDCLIENTEDEPENDENTE D ON D.CODDEPENDENTES = C.CODCLI " +
                                           " WHERE D.CODCLI = " + codPrincipal.ToString() + " ORDER BY C.CODCLI ";

                    DataSet dependenteTbl = Global.Dados.db.AsDataset(sqlDependente);

                    if (dependenteTbl.Tables.Count > 0 && dependenteTbl.Tables[0].Rows.Count > 0)
                    {
                        for (int x = 0; x < dependenteTbl.Tables[0].Rows.Count; x++)
                        {
                            cod = Kcms.Class.ConvertValue.ToInt("CODCLI", x, dependenteTbl);
                            CarregarTitulos(cod, enmTipoLista.DEPENDENTES, "");
                        }
                    }
                }
            }
        }
        #endregion 

        #region Eventos
        /// <summary>
        /// Fills the search-by combo for the current TipoBaixa. Index 0 is the owner, 1 the title
        /// number and 2 (receivables only) the customer type. Setting index 0 fires
        /// SelectedValueChanged.
        /// </summary>
        private void identificaPagarReceber()
        {
            this.cmbPesquisaPor.Items.Clear();
            switch (this.TipoBaixa)
            {
                case Kcms.Solus.Data.bsLANC_FIN.enmTipoTrans.D:
                    this.cmbPesquisaPor.Items.Add("Fornecedor");
                    this.cmbPesquisaPor.Items.Add("Nr. Título");
                    break;
                case Kcms.Solus.Data.bsLANC_FIN.enmTipoTrans.C:
                    this.cmbPesquisaPor.Items.Add("Cliente");
                    this.cmbPesquisaPor.Items.Add("Nr. Título");
                    this.cmbPesquisaPor.Items.Add("Tipo de Cliente");
                    break;
                default:
                    break;
            }
            if (this.cmbPesquisaPor.Items.Count > 0)
            {
                this.cmbPesquisaPor.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Turns a row index into the backing-list index by matching the row's NRTITULO. If two
        /// titles share a number, the first match wins. A number not in the list gives -1.
        /// </summary>
        private int getIdxLstTitulosReordenado(int idxChecado, enmTipoLista Lista)
        {
            if (Lista == enmTipoLista.PRINCIPAL)
            {
                string fieldEncontrado = this.lstTitulos.getField("NRTITULO", idxChecado).ToString();
                int Idx = Lancamentos.FindIndex(delegate (bsLANC_FIN match) { return match.Tab.NRTITULO == fieldEncontrado; });
                return Idx;
            }
            else if (Lista == enmTipoLista.DEPENDENTES)
            {
                string fieldEncontrado = this.lstDependentes.getField("NRTITULO", idxChecado).ToString();
                int Idx = LancDependentes.FindIndex(delegate (bsLANC_FIN match) { return match.Tab.NRTITULO == fieldEncontrado; });
                return Idx;
            }
            else
                return idxChecado;
        }

        /// <summary>
        /// Static, so it is shared by every open NewBaixa. It is set false just before a
        /// programmatic change of the search-by combo, and the combo handler sets it back to true
        /// after every change.
        /// </summary>
        private static bool DelDados = true;

        /// <summary>
        /// Builds the title query used for owner and number searches. Status filter plus date
        /// range, or the optional overdue clause, then the owner filter when the code is non-zero,
        /// then condicaoAND. For example, Aberto, no overdue option, customer 12: WHERE (( L.STATUS
        /// = 'AB' AND L.DTVENC &gt;= a AND L.DTVENC &lt;= b)) AND L.TIPOTRANS = 'C' AND L.CODCLI =
        /// 12 ORDER BY L.DTVENC.
        /// </summary>
        private string montaSqlBuscaTitulos(int codCliForn, string condicaoAND)
        {
            DateTime dDtServer = Global.Dados.db.DateTimeServer();

            string sql = "" +
            " SELECT L.IDLANCFIN, L.IDLANCTELAS, L.IDREF, L.STATUS, L.PERJUROS, L.NRTITULO, L.DTEMISSAO, L.DTVENC, L.VLRINICIAL, L.VLRTITULO, L.VLRDESC, L.VLRACRES, L.VLRPAGO, L.DTPGTO, L.VLRJUROS, F.DESCRICAO AS FORMA, L.CODFORN, L.CODCLI " +
            " FROM LANC_FIN L INNER JOIN CDFORMAPGTO F ON F.CODFORMA = L.CODFORMA";

            sql += " WHERE (";

            sql += "(";
            if (rbAberto.Checked)
            {
                sql += " L.STATUS = 'AB' AND ";
            }
            else if (rbTotalEParcial.Checked)
            {
                sql += " (L.STATUS = 'BT' OR L.STATUS = 'BP') AND ";
            }

            sql += " L.DTVENC >= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, this.dtInicio.Value)) +
                   " AND  L.DTVENC <= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, this.dtTermino.Value)) + ")";

            if (chkExibirAtrasados.Checked)
            {
                if (rbAberto.Checked)
                {
                    sql += " OR (L.STATUS = 'AB' AND L.DTVENC <= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, dDtServer)) + ")";
                }
                else if (rbTotalEParcial.Checked)
                {
                    sql += " OR (L.STATUS = 'BT' OR L.STATUS = 'BP' AND L.DTVENC <= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, dDtServer)) + ")";
                }
                else if (rbTodos.Checked)
                {
                    sql += " OR (L.DTVENC <= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, dDtServer)) + ")";
                }
            }

            sql += ")";

            if (codCliForn != 0)
            {
                if (TipoBaixa == bsLANC_FIN.enmTipoTrans.D)
                    sql += " AND L.TIPOTRANS = 'D' AND L.CODFORN = " + codCliForn.ToString();
                else
                    sql += " AND L.TIPOTRANS = 'C' AND L.CODCLI = " + codCliForn.ToString();
            }

            // condicaoAND must start with " AND" because it is appended straight after the last
            // condition. An empty string adds nothing.
            sql += condicaoAND + " ORDER BY L.DTVENC ";
            return sql;
        }

        /// <summary>
        /// Faz a soma de todos os lançamentos marcados na listview na label
        /// </summary>
        private void SomarTitulos(int index)
        {
            if (tcTitulos.SelectedIndex == 0)
            {
                string fieldNrTitulo = this.lstTitulos.getField("NRTITULO", index).ToString();
                int Idx = Lancamentos.FindIndex(delegate (bsLANC_FIN match) { return match.Tab.NRTITULO == fieldNrTitulo; });
                if (!this.lstTitulos.Items[index].Checked)
                    TotPagar += Lancamentos[Idx].VlrPagar;
                else
                    TotPagar -= Lancamentos[Idx].VlrPagar;
            }
            else if (tcTitulos.SelectedIndex == 1)
            {
                string fieldNrTitulo = this.lstDependentes.getField("NRTITULO", index).ToString();
                int Idx = LancDependentes.FindIndex(delegate (bsLANC_FIN match) { return match.Tab.NRTITULO == fieldNrTitulo; });
                if (!this.lstDependentes.Items[index].Checked)
                    TotPagar += LancDependentes[Idx].VlrPagar;
                else
                    TotPagar -= LancDependentes[Idx].VlrPagar;
            }
            this.AtualizaTotPagar();
        }

        /// <summary>
        /// Abre a lista de pesquisa, demonstrando todos os nr dos titulos em um determinado intervalo de data
        /// </summary>
        public void PesquisaNrTitulosPagarReceber()
        {
            string sqlVlidPeriodos = ""; string sqlDataVenc1 = ""; string sqlDataVenc2 = ""; string filtroPgto = "";
            // Date strings for the window caption only, with the quotes stripped. The query uses
            // the quoted values built below.
            string strdtinicial = Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, this.dtInicio.Value)).Replace("'", "");
            string strdttermino = Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, this.dtTermino.Value).Replace("'", "")).Replace("'", "");

            if (rbAberto.Checked)
            {
                filtroPgto = "Aberto";
                sqlVlidPeriodos = " AND (L.STATUS = 'AB')";
            }
            else if (rbTotalEParcial.Checked)
            {
                filtroPgto = "Total e Parcial";
                sqlVlidPeriodos = " AND (L.STATUS = 'BT' OR L.STATUS = 'BP')";
            };

            sqlDataVenc1 = " AND L.DTVENC >= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, this.dtInicio.Value));
            sqlDataVenc2 = " AND L.DTVENC <= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.IsDate, this.dtTermino.Value));

            if (rbTodos.Checked)
                filtroPgto = "Todos";

            if (this.TipoBaixa == bsLANC_FIN.enmTipoTrans.D)
            {
                string sqlTituloForn = " SELECT " +
                " L.IDLANCFIN, " +
                " L.CODFORN, F.RAZAOSOCIAL, " +
                " L.NRTITULO, L.HISTORICO," +
                " L.TIPOTRANS, L.STATUS, " +
                " L.DTENTRADA, L.DTEMISSAO, L.DTVENC, L.VLRTITULO " +
                " FROM LANC_FIN L " +
                " INNER  JOIN CDFORNECEDOR F ON F.CODFORN = L.CODFORN" +
                " WHERE L.TIPOTRANS = 'D'" + sqlDataVenc1 + sqlDataVenc2 + sqlVlidPeriodos;


                Kcms.Forms.AdvancedQuery advNr = new Kcms.Forms.AdvancedQuery(Global.Dados.db, "LANC_FIN", "NRTITULO");
                advNr.Text = "Títulos a Pagar - Data de Vencimento de:\t " + strdtinicial + " Até:\t " + strdttermino + " - Status = \t" + filtroPgto;
                advNr.AddColumn("Código", "IDLANCFIN", 60, HorizontalAlignment.Left);
                advNr.AddColumn("Cód. For.", "L.CODFORN", 70, HorizontalAlignment.Center);
                advNr.AddColumn("Fornecedor", "RAZAOSOCIAL", 200);
                advNr.AddColumn("Título", "NRTITULO", 100, HorizontalAlignment.Center);
                advNr.AddColumn("Histórico", "HISTORICO", 240);
                advNr.AddColumn("Trans. ", " TIPOTRANS", 60, HorizontalAlignment.Center);
                advNr.AddColumn("Status", "STATUS", 40, HorizontalAlignment.Center);
                advNr.AddColumn("Dt Entrada", "DTENTRADA", 75, HorizontalAlignment.Center);
                advNr.AddColumn("Dt Emissão", "DTEMISSAO", 75, HorizontalAlignment.Center);
                advNr.AddColumn("Dt Venc.", "DTVENC", 80, HorizontalAlignment.Center);
                advNr.AddColumn("Valor ", "VLRTITULO", 100, HorizontalAlignment.Right, "#,##0.00");
                advNr.Sql = sqlTituloForn;
                if (advNr.Confirmed())
                {
                    // Set before the number search so the combo index change inside
                    // PesquisaNrTitulo does not clear the owner and list it has just loaded.
                    DelDados = false;
                    this.txtCodCliForn.Text = "";
                    PesquisaNrTitulo(advNr.RetornaCampo("NRTITULO"));
                }
            }
            else if (this.TipoBaixa == bsLANC_FIN.enmTipoTrans.C)
            {
                string sqlTituloCli = " SELECT " +
                                     " L.IDLANCFIN, " +
                                     " L.CODCLI, C.RAZAOSOCIAL," +
                                     " L.NRTITULO, " +
                                     " L.HISTORICO, " +
                                     " L.TIPOTRANS, L.STATUS, " +
                                     " L.DTENTRADA, L.DTEMISSAO, " +
                                     " L.DTVENC, L.VLRTITULO, C.NRCARTAO " +
                                     " FROM LANC_FIN L " +
                                     " INNER  JOIN CDCLIENTES C ON  C.CODCLI = L.CODCLI" +
                                     " WHERE L.TIPOTRANS = 'C'" + sqlDataVenc1 + sqlDataVenc2 + sqlVlidPeriodos;

                Kcms.Forms.AdvancedQuery advNr = new Kcms.Forms.AdvancedQuery(Global.Dados.db, "LANC_FIN", "NRTITULO");
                advNr.Text = "Títulos a Receber\t - Data de Vencimento de:\t " + strdtinicial + " Até:\t " + strdttermino + " - Status = \t" + filtroPgto;
                advNr.AddColumn("Código", "IDLANCFIN", 60, HorizontalAlignment.Left);
                advNr.AddColumn("Cód. Cli.", "L.CODCLI", 70, HorizontalAlignment.Center);
                advNr.AddColumn("Cliente", "RAZAOSOCIAL", 200);
                advNr.AddColumn("Título", "NRTITULO", 100, HorizontalAlignment.Center);
                advNr.AddColumn("Histórico", "HISTORICO", 240);
                advNr.AddColumn("Trans. ", " TIPOTRANS", 60, HorizontalAlignment.Center);
                advNr.AddColumn("Status", "STATUS", 40, HorizontalAlignment.Center);
                advNr.AddColumn("Dt Entrada", "DTENTRADA", 75, HorizontalAlignment.Center);
                advNr.AddColumn("Dt Emissão", "DTEMISSAO", 75, HorizontalAlignment.Center);
                advNr.AddColumn("Dt Venc.", "DTVENC", 80, HorizontalAlignment.Center);
                advNr.AddColumn("Valor ", "VLRTITULO", 100, HorizontalAlignment.Right, "#,##0.00");
                advNr.AddColumn("Núm. Cartão", "NRCARTAO", 90);
                advNr.Sql = sqlTituloCli;
                if (advNr.Confirmed())
                {
                    DelDados = false;
                    this.txtCodCliForn.Text = "";
                    PesquisaNrTitulo(advNr.RetornaCampo("NRTITULO"));
                }
            }
        }

        /// <summary>
        /// Sets the due-date window from today to 15 days ahead. These changes fire ValueChanged,
        /// but no code is entered yet, so PesquisaTitulo does nothing.
        /// </summary>
        private void NewBaixa_Load(object sender, EventArgs e)
        {
            this.dtInicio.Value = DateTime.Now;
            this.dtTermino.Value = DateTime.Now.AddDays(15);
            identificaPagarReceber();
            this.txtCodCliForn.Select();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F2 is the shortcut shown on btnBaixar. When
            // the button is disabled, an administrator login is required before paying.
            if (msg.WParam.ToInt32() == (int)Keys.F2)
            {
                bool confirmou = true;
                if (!btnBaixar.Enabled)
                {
                    confirmou = Global.Dados.lgAdm.Show();
                }
                if (confirmou)
                {
                    this.BaixaLancamentos();
                }
                // F2 is always marked handled, even when the administrator login is refused.
                return true;
            }

            // F7 reloads the titles as btnPesquisa does. Returning true marks the
            // key as handled.
            if (msg.WParam.ToInt32() == (int)Keys.F7)
            {
                this.PesquisaTitulo();
                return true;
            }
            // Esc closes the form.
            if (msg.WParam.ToInt32() == (int)Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Tab indexes follow the order the pages are added in InitializeComponent: 0 Geral, 1
        /// Dependentes, 2 Itens, 3 Cheque, 4 Totalizações. Only the two list tabs update
        /// iUltimaTabPage, and the other three refresh their content each time they are opened.
        /// </summary>
        private void tcTitulos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcTitulos.SelectedIndex == 0)
            {
                this.SelectFirstTitulo(enmTipoLista.PRINCIPAL);
                iUltimaTabPage = tcTitulos.SelectedIndex;
            }
            else if (tcTitulos.SelectedIndex == 1)
            {
                this.SelectFirstTitulo(enmTipoLista.DEPENDENTES);
                iUltimaTabPage = tcTitulos.SelectedIndex;
            }
            else if (tcTitulos.SelectedIndex == 2)
                ExibeItens();
            else if (tcTitulos.SelectedIndex == 3)
                PesquisaInfoCheque();
            else if (tcTitulos.SelectedIndex == 4)
                ExibeTotalizacoes();
        }

        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            this.PesquisaTitulo();
        }

        private void lstTitulos_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            this.SomarTitulos(e.Index);
        }

        private void btnBaixar_Click(object sender, EventArgs e)
        {
            this.BaixaLancamentos();
        }

        /// <summary>
        /// Clearing here resets the owner labels, and an empty lblRazaoSocial is what blocks a
        /// settlement.
        /// </summary>
        private void txtCodCliForn_Leave(object sender, EventArgs e)
        {
            if (txtCodCliForn.Text.Trim() == "")
            {
                this.txtCodCliForn.Clear();
                this.lblRazaoSocial.Text = "";
                this.lblFantasia.Text = "";
            }
        }

        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AlteraLancamento();
        }

        /// <summary>
        /// CheckedChanged fires on the button being unchecked as well as the one being checked.
        /// Reloading only on the checked one gives a single reload per switch.
        /// </summary>
        private void rbAberto_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbAberto.Checked)
            {
                this.PesquisaTitulo();
            }
        }

        private void rbTotalEParcial_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbTotalEParcial.Checked)
            {
                this.PesquisaTitulo();
            }
        }

        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbTodos.Checked)
            {
                this.PesquisaTitulo();
            }
        }

        /// <summary>
        /// Opens the read-only record of the type, customer or supplier in the code box. The code
        /// passed by reference is not used afterwards.
        /// </summary>
        private void lblRazaoSocial_Click(object sender, EventArgs e)
        {
            int cod = txtCodCliForn.AsInt;
            if (TipoBaixa == bsLANC_FIN.enmTipoTrans.C)
            {
                if (cmbPesquisaPor.SelectedIndex == 2)
                {
                    CadTipoCli.Consultar(ref cod);
                }
                else
                {
                    CadCliente.Consultar(ref cod);
                }
            }
            else
            {
                CadFornecedores.Consultar(ref cod);
            }
        }

        private void btnEditCli_Click(object sender, EventArgs e)
        {
            int cod = txtCodCliForn.AsInt;
            if (cod != 0)
            {
                if (TipoBaixa == bsLANC_FIN.enmTipoTrans.C)
                {
                    CadCliente.Alterar(ref cod);
                }
                else
                {
                    CadFornecedores.Alterar(ref cod);
                }
            }
        }

        /// <summary>
        /// Enter runs the search for the current mode. Number and type modes read the raw text in
        /// pesquisaCliFornTitulos, and owner mode uses the parsed code.
        /// </summary>
        private void txtCodCliForn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                pesquisaCliFornTitulos(this.txtCodCliForn.AsInt);
            }
        }

        /// <summary>
        /// Each date change reloads at once with the current code, and does nothing when no code is
        /// set.
        /// </summary>
        private void dtInicio_ValueChanged(object sender, EventArgs e)
        {
            this.PesquisaTitulo();
        }

        private void dtTermino_ValueChanged(object sender, EventArgs e)
        {
            this.PesquisaTitulo();
        }

        private void lstDependentes_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            this.SomarTitulos(e.Index);
        }

        /// <summary>
        /// Clears the owner, list and total only when the user moved to a different index.
        /// Programmatic changes made with DelDados false keep the loaded data. Type mode relabels
        /// the two owner captions as code and description.
        /// </summary>
        private void cmbPesquisaPor_SelectedValueChanged(object sender, EventArgs e)
        {
            if (DelDados && !(this.cmbPesquisaPor_lastIndexSelected == cmbPesquisaPor.SelectedIndex))
            {
                this.lblRazaoSocial.Text = "";
                this.lblFantasia.Text = "";
                this.txtTotalAPagar.Text = "0,0000";
                this.lstTitulos.Clear();
                this.txtCodCliForn.Clear();
                if (this.cmbPesquisaPor.SelectedIndex == 2)
                {
                    this.lblTRazaoSocial.Text = "Código";
                    this.lblTFantasia.Text = "Tipo de Cliente";
                }
                else
                {
                    this.lblTRazaoSocial.Text = "Razão Social";
                    this.lblTFantasia.Text = "Fantasia";
                }
            }
            DelDados = true;
            this.cmbPesquisaPor_lastIndexSelected = cmbPesquisaPor.SelectedIndex;
        }
        #endregion        

        /// <summary>
        /// Releases the components container, which holds the context menu, the code box and clFin.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires their events. The order of
        /// tcTitulos.Controls.Add fixes the tab indexes the handlers test. mnEditaTitulo is shared
        /// by both title lists. clFin.ObjectList starts from resources and the access constructor
        /// adds buttons to it. chkExibirAtrasados gets no event, so toggling it only affects the
        /// next search.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NewBaixa));
            this.grpStatus = new GroupBox();
            this.rbTodos = new RadioButton();
            this.rbTotalEParcial = new RadioButton();
            this.rbAberto = new RadioButton();
            this.lblFantasia = new Label();
            this.lblTFantasia = new Label();
            this.lblTRazaoSocial = new Label();
            this.lblRazaoSocial = new Label();
            this.grpGerLegenda = new GroupBox();
            this.txtGerPrevisoes = new TextBox();
            this.lblGerPrevisoes = new Label();
            this.txtGerCancelados = new TextBox();
            this.lblGerCancelados = new Label();
            this.txtGerEmAtraso = new TextBox();
            this.lblGerEmAtraso = new Label();
            this.txtGerBaixaParcial = new TextBox();
            this.lblGerBaixaParcial = new Label();
            this.txtGerBaixaTotal = new TextBox();
            this.lblGerBaixaTotal = new Label();
            this.txtGerAberto = new TextBox();
            this.lblGerAberto = new Label();
            this.btnDesmarcarTodos = new Button();
            this.btnMarcarTodos = new Button();
            this.tcTitulos = new TabControl();
            this.tbGeral = new TabPage();
            this.pnlTitulos = new Panel();
            this.lstTitulos = new Kcms.Controls.kcmListview();
            this.mnEditaTitulo = new ContextMenuStrip(this.components);
            this.btnEditaTitulo = new ToolStripMenuItem();
            this.pnLegendaTitulosBuscados = new Panel();
            this.lblTituloList = new Label();
            this.tbDependentes = new TabPage();
            this.pnlItens = new Panel();
            this.lstDependentes = new Kcms.Controls.kcmListview();
            this.grpDepLegenda = new GroupBox();
            this.txtDepPrevisoes = new TextBox();
            this.lblDepPrevisoes = new Label();
            this.txtDepCancelados = new TextBox();
            this.lblDepCancelados = new Label();
            this.txtDepEmAtraso = new TextBox();
            this.lblDepEmAtraso = new Label();
            this.txtDepBaixaParcial = new TextBox();
            this.lblDepBaixaParcial = new Label();
            this.txtDepBaixaTotal = new TextBox();
            this.lblDepBaixaTotal = new Label();
            this.txtDepAberto = new TextBox();
            this.lblDepAberto = new Label();
            this.pnlDependentes = new Panel();
            this.lbllstDependentes = new Label();
            this.tbItens = new TabPage();
            this.lstItens = new Kcms.Controls.kcmListview();
            this.lblCaptionItensCompra = new Label();
            this.tbCheque = new TabPage();
            this.txtBanco = new TextBox();
            this.lblAgencia = new Label();
            this.lblNrCheque = new Label();
            this.lblCtaCorrente = new Label();
            this.lblBanco = new Label();
            this.txtNrCheque = new TextBox();
            this.txtAgencia = new TextBox();
            this.txtCodBanco = new TextBox();
            this.txtCtaCorrente = new TextBox();
            this.tbTotalizacoes = new TabPage();
            this.lstTotalizacao = new Kcms.Controls.kcmListview();
            this.btnGerarGrafico = new Button();
            this.imgGrafico = new PictureBox();
            this.btnSair = new Button();
            this.btnBaixar = new Button();
            this.dtTermino = new DateTimePicker();
            this.dtInicio = new DateTimePicker();
            this.txtCodCliForn = new Kcms.Controls.kcmTextBox(this.components);
            this.btnPesquisa = new Button();
            this.grpTotalAPagar = new GroupBox();
            this.txtTotalAPagar = new TextBox();
            this.clFin = new Kcms.Controls.AccessControl.kcmAccess_Client(this.components);
            this.lblVencAte = new Label();
            this.lblVencDe = new Label();
            this.cmbPesquisaPor = new ComboBox();
            this.lblCliForn = new Label();
            this.btnEditCli = new Button();
            this.btnCliForn = new Button();
            this.chkExibirAtrasados = new CheckBox();
            this.grpStatus.SuspendLayout();
            this.grpGerLegenda.SuspendLayout();
            this.tcTitulos.SuspendLayout();
            this.tbGeral.SuspendLayout();
            this.pnlTitulos.SuspendLayout();
            this.mnEditaTitulo.SuspendLayout();
            this.pnLegendaTitulosBuscados.SuspendLayout();
            this.tbDependentes.SuspendLayout();
            this.pnlItens.SuspendLayout();
            this.grpDepLegenda.SuspendLayout();
            this.pnlDependentes.SuspendLayout();
            this.tbItens.SuspendLayout();
            this.tbCheque.SuspendLayout();
            this.tbTotalizacoes.SuspendLayout();
            ((ISupportInitialize)(this.imgGrafico)).BeginInit();
            this.grpTotalAPagar.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpStatus
            // 
            this.grpStatus.Controls.Add(this.rbTodos);
            this.grpStatus.Controls.Add(this.rbTotalEParcial);
            this.grpStatus.Controls.Add(this.rbAberto);
            this.grpStatus.Location = new Point(320, 4);
            this.grpStatus.Name = "grpStatus";
            this.grpStatus.Size = new Size(242, 50);
            this.grpStatus.TabIndex = 7;
            this.grpStatus.TabStop = false;
            this.grpStatus.Text = "Status";
            // 
            // rbTodos
            // 
            this.rbTodos.Location = new Point(175, 18);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new Size(58, 24);
            this.rbTodos.TabIndex = 2;
            this.rbTodos.Text = "&Todos";
            this.rbTodos.CheckedChanged += new EventHandler(this.rbTodos_CheckedChanged);
            // 
            // rbTotalEParcial
            // 
            this.rbTotalEParcial.Location = new Point(74, 18);
            this.rbTotalEParcial.Name = "rbTotalEParcial";
            this.rbTotalEParcial.Size = new Size(103, 24);
            this.rbTotalEParcial.TabIndex = 1;
            this.rbTotalEParcial.Text = "Total e &Parcial";
            this.rbTotalEParcial.CheckedChanged += new EventHandler(this.rbTotalEParcial_CheckedChanged);
            // 
            // rbAberto
            // 
            this.rbAberto.Checked = true;
            this.rbAberto.Location = new Point(15, 18);
            this.rbAberto.Name = "rbAberto";
            this.rbAberto.Size = new Size(58, 24);
            this.rbAberto.TabIndex = 0;
            this.rbAberto.TabStop = true;
            this.rbAberto.Text = "&Aberto";
            this.rbAberto.CheckedChanged += new EventHandler(this.rbAberto_CheckedChanged);
            // 
            // lblFantasia
            // 
            this.lblFantasia.BorderStyle = BorderStyle.Fixed3D;
            this.lblFantasia.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFantasia.Location = new Point(85, 83);
            this.lblFantasia.Name = "lblFantasia";
            this.lblFantasia.Size = new Size(375, 13);
            this.lblFantasia.TabIndex = 11;
            // 
            // lblTFantasia
            // 
            this.lblTFantasia.AutoSize = true;
            this.lblTFantasia.Location = new Point(9, 83);
            this.lblTFantasia.Name = "lblTFantasia";
            this.lblTFantasia.Size = new Size(47, 13);
            this.lblTFantasia.TabIndex = 10;
            this.lblTFantasia.Text = "Fantasia";
            // 
            // lblTRazaoSocial
            // 
            this.lblTRazaoSocial.AutoSize = true;
            this.lblTRazaoSocial.Location = new Point(9, 60);
            this.lblTRazaoSocial.Name = "lblTRazaoSocial";
            this.lblTRazaoSocial.Size = new Size(70, 13);
            this.lblTRazaoSocial.TabIndex = 8;
            this.lblTRazaoSocial.Text = "Razão Social";
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.BorderStyle = BorderStyle.Fixed3D;
            this.lblRazaoSocial.Font = new Font("Microsoft Sans Serif", 8.25F, (FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, ((byte)(0)));
            this.lblRazaoSocial.ForeColor = Color.Blue;
            this.lblRazaoSocial.Location = new Point(85, 60);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new Size(445, 17);
            this.lblRazaoSocial.TabIndex = 9;
            this.lblRazaoSocial.Click += new EventHandler(this.lblRazaoSocial_Click);
            // 
            // grpGerLegenda
            // 
            this.grpGerLegenda.Controls.Add(this.txtGerPrevisoes);
            this.grpGerLegenda.Controls.Add(this.lblGerPrevisoes);
            this.grpGerLegenda.Controls.Add(this.txtGerCancelados);
            this.grpGerLegenda.Controls.Add(this.lblGerCancelados);
            this.grpGerLegenda.Controls.Add(this.txtGerEmAtraso);
            this.grpGerLegenda.Controls.Add(this.lblGerEmAtraso);
            this.grpGerLegenda.Controls.Add(this.txtGerBaixaParcial);
            this.grpGerLegenda.Controls.Add(this.lblGerBaixaParcial);
            this.grpGerLegenda.Controls.Add(this.txtGerBaixaTotal);
            this.grpGerLegenda.Controls.Add(this.lblGerBaixaTotal);
            this.grpGerLegenda.Controls.Add(this.txtGerAberto);
            this.grpGerLegenda.Controls.Add(this.lblGerAberto);
            this.grpGerLegenda.Dock = DockStyle.Bottom;
            this.grpGerLegenda.Location = new Point(0, 154);
            this.grpGerLegenda.Name = "grpGerLegenda";
            this.grpGerLegenda.Size = new Size(743, 38);
            this.grpGerLegenda.TabIndex = 12;
            this.grpGerLegenda.TabStop = false;
            this.grpGerLegenda.Text = "Legenda";
            // 
            // txtGerPrevisoes
            // 
            this.txtGerPrevisoes.BackColor = Color.Salmon;
            this.txtGerPrevisoes.Enabled = false;
            this.txtGerPrevisoes.Location = new Point(682, 16);
            this.txtGerPrevisoes.Multiline = true;
            this.txtGerPrevisoes.Name = "txtGerPrevisoes";
            this.txtGerPrevisoes.Size = new Size(14, 14);
            this.txtGerPrevisoes.TabIndex = 11;
            // 
            // lblGerPrevisoes
            // 
            this.lblGerPrevisoes.AutoSize = true;
            this.lblGerPrevisoes.Location = new Point(629, 16);
            this.lblGerPrevisoes.Name = "lblGerPrevisoes";
            this.lblGerPrevisoes.Size = new Size(53, 13);
            this.lblGerPrevisoes.TabIndex = 10;
            this.lblGerPrevisoes.Text = "Previsões";
            // 
            // txtGerCancelados
            // 
            this.txtGerCancelados.BackColor = Color.Black;
            this.txtGerCancelados.Enabled = false;
            this.txtGerCancelados.Location = new Point(559, 16);
            this.txtGerCancelados.Multiline = true;
            this.txtGerCancelados.Name = "txtGerCancelados";
            this.txtGerCancelados.Size = new Size(14, 14);
            this.txtGerCancelados.TabIndex = 9;
            // 
            // lblGerCancelados
            // 
            this.lblGerCancelados.AutoSize = true;
            this.lblGerCancelados.Location = new Point(495, 16);
            this.lblGerCancelados.Name = "lblGerCancelados";
            this.lblGerCancelados.Size = new Size(63, 13);
            this.lblGerCancelados.TabIndex = 8;
            this.lblGerCancelados.Text = "Cancelados";
            // 
            // txtGerEmAtraso
            // 
            this.txtGerEmAtraso.BackColor = Color.Red;
            this.txtGerEmAtraso.Enabled = false;
            this.txtGerEmAtraso.Location = new Point(428, 16);
            this.txtGerEmAtraso.Multiline = true;
            this.txtGerEmAtraso.Name = "txtGerEmAtraso";
            this.txtGerEmAtraso.Size = new Size(14, 14);
            this.txtGerEmAtraso.TabIndex = 7;
            // 
            // lblGerEmAtraso
            // 
            this.lblGerEmAtraso.AutoSize = true;
            this.lblGerEmAtraso.Location = new Point(372, 16);
            this.lblGerEmAtraso.Name = "lblGerEmAtraso";
            this.lblGerEmAtraso.Size = new Size(54, 13);
            this.lblGerEmAtraso.TabIndex = 6;
            this.lblGerEmAtraso.Text = "Em atraso";
            // 
            // txtGerBaixaParcial
            // 
            this.txtGerBaixaParcial.BackColor = Color.Purple;
            this.txtGerBaixaParcial.Enabled = false;
            this.txtGerBaixaParcial.Location = new Point(305, 16);
            this.txtGerBaixaParcial.Multiline = true;
            this.txtGerBaixaParcial.Name = "txtGerBaixaParcial";
            this.txtGerBaixaParcial.Size = new Size(14, 14);
            this.txtGerBaixaParcial.TabIndex = 5;
            // 
            // lblGerBaixaParcial
            // 
            this.lblGerBaixaParcial.AutoSize = true;
            this.lblGerBaixaParcial.Location = new Point(235, 17);
            this.lblGerBaixaParcial.Name = "lblGerBaixaParcial";
            this.lblGerBaixaParcial.Size = new Size(68, 13);
            this.lblGerBaixaParcial.TabIndex = 4;
            this.lblGerBaixaParcial.Text = "Baixa Parcial";
            // 
            // txtGerBaixaTotal
            // 
            this.txtGerBaixaTotal.BackColor = Color.Green;
            this.txtGerBaixaTotal.Enabled = false;
            this.txtGerBaixaTotal.Location = new Point(171, 16);
            this.txtGerBaixaTotal.Multiline = true;
            this.txtGerBaixaTotal.Name = "txtGerBaixaTotal";
            this.txtGerBaixaTotal.Size = new Size(14, 14);
            this.txtGerBaixaTotal.TabIndex = 3;
            // 
            // lblGerBaixaTotal
            // 
            this.lblGerBaixaTotal.AutoSize = true;
            this.lblGerBaixaTotal.Location = new Point(111, 16);
            this.lblGerBaixaTotal.Name = "lblGerBaixaTotal";
            this.lblGerBaixaTotal.Size = new Size(60, 13);
            this.lblGerBaixaTotal.TabIndex = 2;
            this.lblGerBaixaTotal.Text = "Baixa Total";
            // 
            // txtGerAberto
            // 
            this.txtGerAberto.BackColor = Color.Blue;
            this.txtGerAberto.Enabled = false;
            this.txtGerAberto.Location = new Point(50, 16);
            this.txtGerAberto.Multiline = true;
            this.txtGerAberto.Name = "txtGerAberto";
            this.txtGerAberto.Size = new Size(14, 14);
            this.txtGerAberto.TabIndex = 1;
            // 
            // lblGerAberto
            // 
            this.lblGerAberto.AutoSize = true;
            this.lblGerAberto.Location = new Point(10, 16);
            this.lblGerAberto.Name = "lblGerAberto";
            this.lblGerAberto.Size = new Size(38, 13);
            this.lblGerAberto.TabIndex = 0;
            this.lblGerAberto.Text = "Aberto";
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.Location = new Point(154, 99);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new Size(136, 24);
            this.btnDesmarcarTodos.TabIndex = 14;
            this.btnDesmarcarTodos.Text = "&Desmarcar Todos";
            this.btnDesmarcarTodos.Click += new EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // btnMarcarTodos
            // 
            this.btnMarcarTodos.Location = new Point(12, 99);
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Size = new Size(136, 24);
            this.btnMarcarTodos.TabIndex = 13;
            this.btnMarcarTodos.Text = "&Marcar Todos";
            this.btnMarcarTodos.Click += new EventHandler(this.btnMarcarTodos_Click);
            // 
            // tcTitulos
            // 
            this.tcTitulos.Controls.Add(this.tbGeral);
            this.tcTitulos.Controls.Add(this.tbDependentes);
            this.tcTitulos.Controls.Add(this.tbItens);
            this.tcTitulos.Controls.Add(this.tbCheque);
            this.tcTitulos.Controls.Add(this.tbTotalizacoes);
            this.tcTitulos.Location = new Point(12, 129);
            this.tcTitulos.Name = "tcTitulos";
            this.tcTitulos.SelectedIndex = 0;
            this.tcTitulos.Size = new Size(755, 240);
            this.tcTitulos.TabIndex = 15;
            this.tcTitulos.SelectedIndexChanged += new EventHandler(this.tcTitulos_SelectedIndexChanged);
            // 
            // tbGeral
            // 
            this.tbGeral.Controls.Add(this.pnlTitulos);
            this.tbGeral.Controls.Add(this.pnLegendaTitulosBuscados);
            this.tbGeral.Location = new Point(4, 22);
            this.tbGeral.Name = "tbGeral";
            this.tbGeral.Size = new Size(747, 214);
            this.tbGeral.TabIndex = 0;
            this.tbGeral.Text = "Geral";
            this.tbGeral.UseVisualStyleBackColor = true;
            // 
            // pnlTitulos
            // 
            this.pnlTitulos.BorderStyle = BorderStyle.Fixed3D;
            this.pnlTitulos.Controls.Add(this.lstTitulos);
            this.pnlTitulos.Controls.Add(this.grpGerLegenda);
            this.pnlTitulos.Dock = DockStyle.Fill;
            this.pnlTitulos.Location = new Point(0, 18);
            this.pnlTitulos.Name = "pnlTitulos";
            this.pnlTitulos.Size = new Size(747, 196);
            this.pnlTitulos.TabIndex = 68;
            // 
            // lstTitulos
            // 
            this.lstTitulos.BackColor = Color.Gray;
            this.lstTitulos.CheckBoxes = true;
            this.lstTitulos.ContextMenuStrip = this.mnEditaTitulo;
            this.lstTitulos.Dock = DockStyle.Fill;
            this.lstTitulos.FullRowSelect = true;
            this.lstTitulos.HideSelection = false;
            this.lstTitulos.ItemAlternateBackColor = Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstTitulos.ItemBackColor = Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstTitulos.Location = new Point(0, 0);
            this.lstTitulos.Name = "lstTitulos";
            this.lstTitulos.OwnerDraw = true;
            this.lstTitulos.Size = new Size(743, 154);
            this.lstTitulos.TabIndex = 0;
            this.lstTitulos.UseCompatibleStateImageBehavior = false;
            this.lstTitulos.ItemCheck += new ItemCheckEventHandler(this.lstTitulos_ItemCheck);
            // 
            // mnEditaTitulo
            // 
            this.mnEditaTitulo.Items.AddRange(new ToolStripItem[] {
            this.btnEditaTitulo});
            this.mnEditaTitulo.Name = "mnEditaTitulo";
            this.mnEditaTitulo.Size = new Size(222, 26);
            // 
            // btnEditaTitulo
            // 
            this.btnEditaTitulo.Name = "btnEditaTitulo";
            this.btnEditaTitulo.Size = new Size(221, 22);
            this.btnEditaTitulo.Text = "Editar informações do título";
            this.btnEditaTitulo.Click += new EventHandler(this.editarToolStripMenuItem_Click);
            // 
            // pnLegendaTitulosBuscados
            // 
            this.pnLegendaTitulosBuscados.BorderStyle = BorderStyle.Fixed3D;
            this.pnLegendaTitulosBuscados.Controls.Add(this.lblTituloList);
            this.pnLegendaTitulosBuscados.Dock = DockStyle.Top;
            this.pnLegendaTitulosBuscados.Location = new Point(0, 0);
            this.pnLegendaTitulosBuscados.Name = "pnLegendaTitulosBuscados";
            this.pnLegendaTitulosBuscados.Size = new Size(747, 18);
            this.pnLegendaTitulosBuscados.TabIndex = 0;
            // 
            // lblTituloList
            // 
            this.lblTituloList.Dock = DockStyle.Top;
            this.lblTituloList.Location = new Point(0, 0);
            this.lblTituloList.Name = "lblTituloList";
            this.lblTituloList.Size = new Size(743, 14);
            this.lblTituloList.TabIndex = 0;
            this.lblTituloList.Text = "Lista de títulos buscados";
            this.lblTituloList.TextAlign = ContentAlignment.TopCenter;
            // 
            // tbDependentes
            // 
            this.tbDependentes.Controls.Add(this.pnlItens);
            this.tbDependentes.Controls.Add(this.pnlDependentes);
            this.tbDependentes.Location = new Point(4, 22);
            this.tbDependentes.Name = "tbDependentes";
            this.tbDependentes.Size = new Size(710, 214);
            this.tbDependentes.TabIndex = 4;
            this.tbDependentes.Text = "Dependentes";
            this.tbDependentes.UseVisualStyleBackColor = true;
            // 
            // pnlItens
            // 
            this.pnlItens.BorderStyle = BorderStyle.Fixed3D;
            this.pnlItens.Controls.Add(this.lstDependentes);
            this.pnlItens.Controls.Add(this.grpDepLegenda);
            this.pnlItens.Dock = DockStyle.Fill;
            this.pnlItens.Location = new Point(0, 18);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new Size(710, 196);
            this.pnlItens.TabIndex = 69;
            // 
            // lstDependentes
            // 
            this.lstDependentes.BackColor = Color.Gray;
            this.lstDependentes.CheckBoxes = true;
            this.lstDependentes.ContextMenuStrip = this.mnEditaTitulo;
            this.lstDependentes.Dock = DockStyle.Fill;
            this.lstDependentes.FullRowSelect = true;
            this.lstDependentes.HideSelection = false;
            this.lstDependentes.ItemAlternateBackColor = Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstDependentes.ItemBackColor = Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstDependentes.Location = new Point(0, 0);
            this.lstDependentes.Name = "lstDependentes";
            this.lstDependentes.OwnerDraw = true;
            this.lstDependentes.Size = new Size(706, 154);
            this.lstDependentes.TabIndex = 0;
            this.lstDependentes.UseCompatibleStateImageBehavior = false;
            this.lstDependentes.ItemCheck += new ItemCheckEventHandler(this.lstDependentes_ItemCheck);
            // 
            // grpDepLegenda
            // 
            this.grpDepLegenda.Controls.Add(this.txtDepPrevisoes);
            this.grpDepLegenda.Controls.Add(this.lblDepPrevisoes);
            this.grpDepLegenda.Controls.Add(this.txtDepCancelados);
            this.grpDepLegenda.Controls.Add(this.lblDepCancelados);
            this.grpDepLegenda.Controls.Add(this.txtDepEmAtraso);
            this.grpDepLegenda.Controls.Add(this.lblDepEmAtraso);
            this.grpDepLegenda.Controls.Add(this.txtDepBaixaParcial);
            this.grpDepLegenda.Controls.Add(this.lblDepBaixaParcial);
            this.grpDepLegenda.Controls.Add(this.txtDepBaixaTotal);
            this.grpDepLegenda.Controls.Add(this.lblDepBaixaTotal);
            this.grpDepLegenda.Controls.Add(this.txtDepAberto);
            this.grpDepLegenda.Controls.Add(this.lblDepAberto);
            this.grpDepLegenda.Dock = DockStyle.Bottom;
            this.grpDepLegenda.Location = new Point(0, 154);
            this.grpDepLegenda.Name = "grpDepLegenda";
            this.grpDepLegenda.Size = new Size(706, 38);
            this.grpDepLegenda.TabIndex = 12;
            this.grpDepLegenda.TabStop = false;
            this.grpDepLegenda.Text = "Legenda";
            // 
            // txtDepPrevisoes
            // 
            this.txtDepPrevisoes.BackColor = Color.Salmon;
            this.txtDepPrevisoes.Enabled = false;
            this.txtDepPrevisoes.Location = new Point(682, 16);
            this.txtDepPrevisoes.Multiline = true;
            this.txtDepPrevisoes.Name = "txtDepPrevisoes";
            this.txtDepPrevisoes.Size = new Size(14, 14);
            this.txtDepPrevisoes.TabIndex = 11;
            // 
            // lblDepPrevisoes
            // 
            this.lblDepPrevisoes.AutoSize = true;
            this.lblDepPrevisoes.Location = new Point(629, 16);
            this.lblDepPrevisoes.Name = "lblDepPrevisoes";
            this.lblDepPrevisoes.Size = new Size(53, 13);
            this.lblDepPrevisoes.TabIndex = 10;
            this.lblDepPrevisoes.Text = "Previsões";
            // 
            // txtDepCancelados
            // 
            this.txtDepCancelados.BackColor = Color.Black;
            this.txtDepCancelados.Enabled = false;
            this.txtDepCancelados.Location = new Point(559, 16);
            this.txtDepCancelados.Multiline = true;
            this.txtDepCancelados.Name = "txtDepCancelados";
            this.txtDepCancelados.Size = new Size(14, 14);
            this.txtDepCancelados.TabIndex = 9;
            // 
            // lblDepCancelados
            // 
            this.lblDepCancelados.AutoSize = true;
            this.lblDepCancelados.Location = new Point(495, 16);
            this.lblDepCancelados.Name = "lblDepCancelados";
            this.lblDepCancelados.Size = new Size(63, 13);
            this.lblDepCancelados.TabIndex = 8;
            this.lblDepCancelados.Text = "Cancelados";
            // 
            // txtDepEmAtraso
            // 
            this.txtDepEmAtraso.BackColor = Color.Red;
            this.txtDepEmAtraso.Enabled = false;
            this.txtDepEmAtraso.Location = new Point(428, 16);
            this.txtDepEmAtraso.Multiline = true;
            this.txtDepEmAtraso.Name = "txtDepEmAtraso";
            this.txtDepEmAtraso.Size = new Size(14, 14);
            this.txtDepEmAtraso.TabIndex = 7;
            // 
            // lblDepEmAtraso
            // 
            this.lblDepEmAtraso.AutoSize = true;
            this.lblDepEmAtraso.Location = new Point(372, 16);
            this.lblDepEmAtraso.Name = "lblDepEmAtraso";
            this.lblDepEmAtraso.Size = new Size(54, 13);
            this.lblDepEmAtraso.TabIndex = 6;
            this.lblDepEmAtraso.Text = "Em atraso";
            // 
            // txtDepBaixaParcial
            // 
            this.txtDepBaixaParcial.BackColor = Color.Purple;
            this.txtDepBaixaParcial.Enabled = false;
            this.txtDepBaixaParcial.Location = new Point(305, 16);
            this.txtDepBaixaParcial.Multiline = true;
            this.txtDepBaixaParcial.Name = "txtDepBaixaParcial";
            this.txtDepBaixaParcial.Size = new Size(14, 14);
            this.txtDepBaixaParcial.TabIndex = 5;
            // 
            // lblDepBaixaParcial
            // 
            this.lblDepBaixaParcial.AutoSize = true;
            this.lblDepBaixaParcial.Location = new Point(235, 17);
            this.lblDepBaixaParcial.Name = "lblDepBaixaParcial";
            this.lblDepBaixaParcial.Size = new Size(68, 13);
            this.lblDepBaixaParcial.TabIndex = 4;
            this.lblDepBaixaParcial.Text = "Baixa Parcial";
            // 
            // txtDepBaixaTotal
            // 
            this.txtDepBaixaTotal.BackColor = Color.Green;
            this.txtDepBaixaTotal.Enabled = false;
            this.txtDepBaixaTotal.Location = new Point(171, 16);
            this.txtDepBaixaTotal.Multiline = true;
            this.txtDepBaixaTotal.Name = "txtDepBaixaTotal";
            this.txtDepBaixaTotal.Size = new Size(14, 14);
            this.txtDepBaixaTotal.TabIndex = 3;
            // 
            // lblDepBaixaTotal
            // 
            this.lblDepBaixaTotal.AutoSize = true;
            this.lblDepBaixaTotal.Location = new Point(111, 16);
            this.lblDepBaixaTotal.Name = "lblDepBaixaTotal";
            this.lblDepBaixaTotal.Size = new Size(60, 13);
            this.lblDepBaixaTotal.TabIndex = 2;
            this.lblDepBaixaTotal.Text = "Baixa Total";
            // 
            // txtDepAberto
            // 
            this.txtDepAberto.BackColor = Color.Blue;
            this.txtDepAberto.Enabled = false;
            this.txtDepAberto.Location = new Point(50, 16);
            this.txtDepAberto.Multiline = true;
            this.txtDepAberto.Name = "txtDepAberto";
            this.txtDepAberto.Size = new Size(14, 14);
            this.txtDepAberto.TabIndex = 1;
            // 
            // lblDepAberto
            // 
            this.lblDepAberto.AutoSize = true;
            this.lblDepAberto.Location = new Point(10, 16);
            this.lblDepAberto.Name = "lblDepAberto";
            this.lblDepAberto.Size = new Size(38, 13);
            this.lblDepAberto.TabIndex = 0;
            this.lblDepAberto.Text = "Aberto";
            // 
            // pnlDependentes
            // 
            this.pnlDependentes.BorderStyle = BorderStyle.Fixed3D;
            this.pnlDependentes.Controls.Add(this.lbllstDependentes);
            this.pnlDependentes.Dock = DockStyle.Top;
            this.pnlDependentes.Location = new Point(0, 0);
            this.pnlDependentes.Name = "pnlDependentes";
            this.pnlDependentes.Size = new Size(710, 18);
            this.pnlDependentes.TabIndex = 1;
            // 
            // lbllstDependentes
            // 
            this.lbllstDependentes.Dock = DockStyle.Top;
            this.lbllstDependentes.Location = new Point(0, 0);
            this.lbllstDependentes.Name = "lbllstDependentes";
            this.lbllstDependentes.Size = new Size(706, 14);
            this.lbllstDependentes.TabIndex = 0;
            this.lbllstDependentes.Text = "Lista de títulos buscados";
            this.lbllstDependentes.TextAlign = ContentAlignment.TopCenter;
            // 
            // tbItens
            // 
            this.tbItens.Controls.Add(this.lstItens);
            this.tbItens.Controls.Add(this.lblCaptionItensCompra);
            this.tbItens.Location = new Point(4, 22);
            this.tbItens.Name = "tbItens";
            this.tbItens.Size = new Size(710, 214);
            this.tbItens.TabIndex = 1;
            this.tbItens.Text = "Itens";
            this.tbItens.UseVisualStyleBackColor = true;
            // 
            // lstItens
            // 
            this.lstItens.BackColor = Color.Gray;
            this.lstItens.Dock = DockStyle.Fill;
            this.lstItens.FullRowSelect = true;
            this.lstItens.HideSelection = false;
            this.lstItens.ItemAlternateBackColor = Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstItens.ItemBackColor = Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstItens.Location = new Point(0, 16);
            this.lstItens.Name = "lstItens";
            this.lstItens.OwnerDraw = true;
            this.lstItens.Size = new Size(710, 198);
            this.lstItens.TabIndex = 73;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            // 
            // lblCaptionItensCompra
            // 
            this.lblCaptionItensCompra.BorderStyle = BorderStyle.Fixed3D;
            this.lblCaptionItensCompra.Dock = DockStyle.Top;
            this.lblCaptionItensCompra.Location = new Point(0, 0);
            this.lblCaptionItensCompra.Name = "lblCaptionItensCompra";
            this.lblCaptionItensCompra.Size = new Size(710, 16);
            this.lblCaptionItensCompra.TabIndex = 72;
            this.lblCaptionItensCompra.TextAlign = ContentAlignment.TopCenter;
            // 
            // tbCheque
            // 
            this.tbCheque.Controls.Add(this.txtBanco);
            this.tbCheque.Controls.Add(this.lblAgencia);
            this.tbCheque.Controls.Add(this.lblNrCheque);
            this.tbCheque.Controls.Add(this.lblCtaCorrente);
            this.tbCheque.Controls.Add(this.lblBanco);
            this.tbCheque.Controls.Add(this.txtNrCheque);
            this.tbCheque.Controls.Add(this.txtAgencia);
            this.tbCheque.Controls.Add(this.txtCodBanco);
            this.tbCheque.Controls.Add(this.txtCtaCorrente);
            this.tbCheque.Location = new Point(4, 22);
            this.tbCheque.Name = "tbCheque";
            this.tbCheque.Size = new Size(710, 214);
            this.tbCheque.TabIndex = 3;
            this.tbCheque.Text = "Cheque";
            this.tbCheque.UseVisualStyleBackColor = true;
            // 
            // txtBanco
            // 
            this.txtBanco.Enabled = false;
            this.txtBanco.Location = new Point(192, 32);
            this.txtBanco.Name = "txtBanco";
            this.txtBanco.Size = new Size(368, 20);
            this.txtBanco.TabIndex = 8;
            // 
            // lblAgencia
            // 
            this.lblAgencia.Location = new Point(40, 67);
            this.lblAgencia.Name = "lblAgencia";
            this.lblAgencia.Size = new Size(100, 23);
            this.lblAgencia.TabIndex = 7;
            this.lblAgencia.Text = "Agencia:";
            // 
            // lblNrCheque
            // 
            this.lblNrCheque.Location = new Point(40, 99);
            this.lblNrCheque.Name = "lblNrCheque";
            this.lblNrCheque.Size = new Size(96, 16);
            this.lblNrCheque.TabIndex = 6;
            this.lblNrCheque.Text = "Nr. Cheque:";
            // 
            // lblCtaCorrente
            // 
            this.lblCtaCorrente.Location = new Point(302, 67);
            this.lblCtaCorrente.Name = "lblCtaCorrente";
            this.lblCtaCorrente.Size = new Size(100, 23);
            this.lblCtaCorrente.TabIndex = 5;
            this.lblCtaCorrente.Text = "Conta Corrente:";
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new Point(42, 35);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new Size(96, 16);
            this.lblBanco.TabIndex = 4;
            this.lblBanco.Text = "Banco:";
            // 
            // txtNrCheque
            // 
            this.txtNrCheque.Enabled = false;
            this.txtNrCheque.Location = new Point(144, 96);
            this.txtNrCheque.Name = "txtNrCheque";
            this.txtNrCheque.Size = new Size(152, 20);
            this.txtNrCheque.TabIndex = 3;
            // 
            // txtAgencia
            // 
            this.txtAgencia.Enabled = false;
            this.txtAgencia.Location = new Point(144, 64);
            this.txtAgencia.Name = "txtAgencia";
            this.txtAgencia.Size = new Size(152, 20);
            this.txtAgencia.TabIndex = 2;
            // 
            // txtCodBanco
            // 
            this.txtCodBanco.Enabled = false;
            this.txtCodBanco.Location = new Point(144, 32);
            this.txtCodBanco.Name = "txtCodBanco";
            this.txtCodBanco.Size = new Size(32, 20);
            this.txtCodBanco.TabIndex = 1;
            // 
            // txtCtaCorrente
            // 
            this.txtCtaCorrente.Enabled = false;
            this.txtCtaCorrente.Location = new Point(408, 64);
            this.txtCtaCorrente.Name = "txtCtaCorrente";
            this.txtCtaCorrente.Size = new Size(152, 20);
            this.txtCtaCorrente.TabIndex = 0;
            // 
            // tbTotalizacoes
            // 
            this.tbTotalizacoes.BorderStyle = BorderStyle.Fixed3D;
            this.tbTotalizacoes.Controls.Add(this.lstTotalizacao);
            this.tbTotalizacoes.Controls.Add(this.btnGerarGrafico);
            this.tbTotalizacoes.Controls.Add(this.imgGrafico);
            this.tbTotalizacoes.Location = new Point(4, 22);
            this.tbTotalizacoes.Name = "tbTotalizacoes";
            this.tbTotalizacoes.Size = new Size(710, 214);
            this.tbTotalizacoes.TabIndex = 2;
            this.tbTotalizacoes.Text = "Totalizações";
            this.tbTotalizacoes.UseVisualStyleBackColor = true;
            // 
            // lstTotalizacao
            // 
            this.lstTotalizacao.BackColor = Color.Gray;
            this.lstTotalizacao.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstTotalizacao.FullRowSelect = true;
            this.lstTotalizacao.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lstTotalizacao.HideSelection = false;
            this.lstTotalizacao.ItemAlternateBackColor = Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstTotalizacao.ItemBackColor = Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstTotalizacao.Location = new Point(1, 1);
            this.lstTotalizacao.Name = "lstTotalizacao";
            this.lstTotalizacao.OwnerDraw = true;
            this.lstTotalizacao.Size = new Size(353, 189);
            this.lstTotalizacao.TabIndex = 85;
            this.lstTotalizacao.UseCompatibleStateImageBehavior = false;
            // 
            // btnGerarGrafico
            // 
            this.btnGerarGrafico.Location = new Point(1, 189);
            this.btnGerarGrafico.Name = "btnGerarGrafico";
            this.btnGerarGrafico.Size = new Size(353, 23);
            this.btnGerarGrafico.TabIndex = 84;
            this.btnGerarGrafico.Text = "Gerar Gráfico de Pagamentos ===>>>";
            this.btnGerarGrafico.Visible = false;
            // 
            // imgGrafico
            // 
            this.imgGrafico.BorderStyle = BorderStyle.Fixed3D;
            this.imgGrafico.Location = new Point(352, 0);
            this.imgGrafico.Name = "imgGrafico";
            this.imgGrafico.Size = new Size(351, 212);
            this.imgGrafico.TabIndex = 83;
            this.imgGrafico.TabStop = false;
            this.imgGrafico.Visible = false;
            // 
            // btnSair
            // 
            this.btnSair.Location = new Point(104, 57);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new Size(74, 29);
            this.btnSair.TabIndex = 17;
            this.btnSair.Text = "Sair - Esc";
            this.btnSair.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSair.Click += new EventHandler(this.btnSair_Click);
            // 
            // btnBaixar
            // 
            this.btnBaixar.Location = new Point(6, 57);
            this.btnBaixar.Name = "btnBaixar";
            this.btnBaixar.Size = new Size(92, 29);
            this.btnBaixar.TabIndex = 16;
            this.btnBaixar.Text = "Baixar - F2";
            this.btnBaixar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnBaixar.Click += new EventHandler(this.btnBaixar_Click);
            // 
            // dtTermino
            // 
            this.dtTermino.Format = DateTimePickerFormat.Short;
            this.dtTermino.Location = new Point(226, 9);
            this.dtTermino.Name = "dtTermino";
            this.dtTermino.Size = new Size(88, 20);
            this.dtTermino.TabIndex = 2;
            this.dtTermino.ValueChanged += new EventHandler(this.dtTermino_ValueChanged);
            // 
            // dtInicio
            // 
            this.dtInicio.Format = DateTimePickerFormat.Short;
            this.dtInicio.Location = new Point(84, 9);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new Size(88, 20);
            this.dtInicio.TabIndex = 1;
            this.dtInicio.ValueChanged += new EventHandler(this.dtInicio_ValueChanged);
            // 
            // txtCodCliForn
            // 
            this.txtCodCliForn.AsDateTime = new DateTime(2016, 7, 14, 8, 55, 58, 521);
            this.txtCodCliForn.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodCliForn.AutoFormat = false;
            this.txtCodCliForn.AutoSelectNextControl = false;
            this.txtCodCliForn.DestacaValorNegativo = false;
            this.txtCodCliForn.Location = new Point(189, 34);
            this.txtCodCliForn.Name = "txtCodCliForn";
            this.txtCodCliForn.SelectedColor = SystemColors.Info;
            this.txtCodCliForn.Size = new Size(99, 20);
            this.txtCodCliForn.TabIndex = 4;
            this.txtCodCliForn.UnSelectedColor = SystemColors.Window;
            this.txtCodCliForn.KeyDown += new KeyEventHandler(this.txtCodCliForn_KeyDown);
            this.txtCodCliForn.Leave += new EventHandler(this.txtCodCliForn_Leave);
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.Location = new Point(466, 80);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new Size(96, 20);
            this.btnPesquisa.TabIndex = 6;
            this.btnPesquisa.Text = "Pesquisar <F7>";
            this.btnPesquisa.UseVisualStyleBackColor = true;
            this.btnPesquisa.Click += new EventHandler(this.btnPesquisa_Click);
            // 
            // grpTotalAPagar
            // 
            this.grpTotalAPagar.Controls.Add(this.txtTotalAPagar);
            this.grpTotalAPagar.Controls.Add(this.btnBaixar);
            this.grpTotalAPagar.Controls.Add(this.btnSair);
            this.grpTotalAPagar.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grpTotalAPagar.Location = new Point(577, 3);
            this.grpTotalAPagar.Name = "grpTotalAPagar";
            this.grpTotalAPagar.Size = new Size(184, 97);
            this.grpTotalAPagar.TabIndex = 18;
            this.grpTotalAPagar.TabStop = false;
            this.grpTotalAPagar.Text = "Total a Pagar";
            // 
            // txtTotalAPagar
            // 
            this.txtTotalAPagar.BackColor = Color.Cornsilk;
            this.txtTotalAPagar.Enabled = false;
            this.txtTotalAPagar.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAPagar.Location = new Point(6, 24);
            this.txtTotalAPagar.Name = "txtTotalAPagar";
            this.txtTotalAPagar.Size = new Size(172, 27);
            this.txtTotalAPagar.TabIndex = 0;
            this.txtTotalAPagar.Text = "0,0000";
            this.txtTotalAPagar.TextAlign = HorizontalAlignment.Right;
            // 
            // clFin
            // 
            this.clFin.FormTitle = "PARENT";
            this.clFin.ObjectList = ((System.Collections.ArrayList)(resources.GetObject("clFin.ObjectList")));
            // 
            // lblVencAte
            // 
            this.lblVencAte.AutoSize = true;
            this.lblVencAte.Location = new Point(187, 13);
            this.lblVencAte.Name = "lblVencAte";
            this.lblVencAte.Size = new Size(22, 13);
            this.lblVencAte.TabIndex = 19;
            this.lblVencAte.Text = "até";
            // 
            // lblVencDe
            // 
            this.lblVencDe.AutoSize = true;
            this.lblVencDe.Location = new Point(9, 13);
            this.lblVencDe.Name = "lblVencDe";
            this.lblVencDe.Size = new Size(50, 13);
            this.lblVencDe.TabIndex = 19;
            this.lblVencDe.Text = "Venc. de";
            // 
            // cmbPesquisaPor
            // 
            this.cmbPesquisaPor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPesquisaPor.FormattingEnabled = true;
            this.cmbPesquisaPor.Location = new Point(84, 33);
            this.cmbPesquisaPor.Name = "cmbPesquisaPor";
            this.cmbPesquisaPor.Size = new Size(101, 21);
            this.cmbPesquisaPor.TabIndex = 20;
            this.cmbPesquisaPor.SelectedValueChanged += new EventHandler(this.cmbPesquisaPor_SelectedValueChanged);
            // 
            // lblCliForn
            // 
            this.lblCliForn.AutoSize = true;
            this.lblCliForn.Location = new Point(9, 36);
            this.lblCliForn.Name = "lblCliForn";
            this.lblCliForn.Size = new Size(71, 13);
            this.lblCliForn.TabIndex = 3;
            this.lblCliForn.Text = "Pesquisar por";
            // 
            // btnEditCli
            // 
            this.btnEditCli.ForeColor = Color.Transparent;
            this.btnEditCli.Image = global::WELRARIO.Properties.Resources.kedit2;
            this.btnEditCli.Location = new Point(536, 55);
            this.btnEditCli.Name = "btnEditCli";
            this.btnEditCli.Size = new Size(26, 24);
            this.btnEditCli.TabIndex = 21;
            this.btnEditCli.Click += new EventHandler(this.btnEditCli_Click);
            // 
            // btnCliForn
            // 
            this.btnCliForn.ForeColor = Color.Transparent;
            this.btnCliForn.Image = global::WELRARIO.Properties.Resources.BUSCAPEQ;
            this.btnCliForn.Location = new Point(288, 32);
            this.btnCliForn.Name = "btnCliForn";
            this.btnCliForn.Size = new Size(26, 24);
            this.btnCliForn.TabIndex = 5;
            this.btnCliForn.Click += new EventHandler(this.btnPesqDecricao_Click);
            // 
            // chkExibirAtrasados
            // 
            this.chkExibirAtrasados.AutoSize = true;
            this.chkExibirAtrasados.Location = new Point(516, 128);
            this.chkExibirAtrasados.Name = "chkExibirAtrasados";
            this.chkExibirAtrasados.Size = new Size(211, 17);
            this.chkExibirAtrasados.TabIndex = 22;
            this.chkExibirAtrasados.Text = "Exibir títulos atrasados fora do intervalo";
            this.chkExibirAtrasados.UseVisualStyleBackColor = true;
            // 
            // NewBaixa
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(779, 381);
            this.Controls.Add(this.chkExibirAtrasados);
            this.Controls.Add(this.lblVencDe);
            this.Controls.Add(this.btnEditCli);
            this.Controls.Add(this.tcTitulos);
            this.Controls.Add(this.cmbPesquisaPor);
            this.Controls.Add(this.lblVencAte);
            this.Controls.Add(this.grpTotalAPagar);
            this.Controls.Add(this.lblCliForn);
            this.Controls.Add(this.btnCliForn);
            this.Controls.Add(this.txtCodCliForn);
            this.Controls.Add(this.dtInicio);
            this.Controls.Add(this.dtTermino);
            this.Controls.Add(this.lblFantasia);
            this.Controls.Add(this.btnPesquisa);
            this.Controls.Add(this.lblTFantasia);
            this.Controls.Add(this.lblTRazaoSocial);
            this.Controls.Add(this.lblRazaoSocial);
            this.Controls.Add(this.btnDesmarcarTodos);
            this.Controls.Add(this.grpStatus);
            this.Controls.Add(this.btnMarcarTodos);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewBaixa";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Baixa de Titulos";
            this.Load += new EventHandler(this.NewBaixa_Load);
            this.grpStatus.ResumeLayout(false);
            this.grpGerLegenda.ResumeLayout(false);
            this.grpGerLegenda.PerformLayout();
            this.tcTitulos.ResumeLayout(false);
            this.tbGeral.ResumeLayout(false);
            this.pnlTitulos.ResumeLayout(false);
            this.mnEditaTitulo.ResumeLayout(false);
            this.pnLegendaTitulosBuscados.ResumeLayout(false);
            this.tbDependentes.ResumeLayout(false);
            this.pnlItens.ResumeLayout(false);
            this.grpDepLegenda.ResumeLayout(false);
            this.grpDepLegenda.PerformLayout();
            this.pnlDependentes.ResumeLayout(false);
            this.tbItens.ResumeLayout(false);
            this.tbCheque.ResumeLayout(false);
            this.tbCheque.PerformLayout();
            this.tbTotalizacoes.ResumeLayout(false);
            ((ISupportInitialize)(this.imgGrafico)).EndInit();
            this.grpTotalAPagar.ResumeLayout(false);
            this.grpTotalAPagar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

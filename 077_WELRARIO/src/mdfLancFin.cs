/*
 * Edits one financial entry (a LANC_FIN row) together with its cheque data and its split of the
 * amount across cost centres and chart-of-accounts entries (rateios). On load the combos are
 * filled first; then either a new ID, the dates and a generated title number are set, or the
 * stored row, cheque and rateios are read back into the controls. The Rateios list is the
 * in-memory copy of the split, and txtRestante always shows the title value minus its sum. On
 * confirm FaltaPreencher must pass, an optional current-account dialog settles the entry at once,
 * LANC_FIN is written first and then its child rows are deleted and re-inserted under the same ID.
 * idLancTelas, idRef and the note form/series fields are filled only when editing and change how
 * TituloJaIncluido searches for duplicates.
 */
using Cmc7;
using Kcms.Class;
using Kcms.Controls;
using Kcms.Database;
using Kcms.Forms;
using Kcms.LogEvents;
using Kcms.Models;
using Kcms.Security;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WELRARIO
{
    public partial class mdfLancFin : mdlBaseEdit
    {
        /// <summary>
        /// Origin code read from the IDLANCTELAS column when editing: "F" and "E" make the
        /// duplicate-title check join the matching note table, and any other value turns that join
        /// off. New entries are saved with "L" but this field stays empty while inserting.
        /// </summary>
        string idLancTelas = "";
        /// <summary>
        /// IDREF of the row being edited, used to look up the note it came from when idLancTelas is
        /// "F" or "E".
        /// </summary>
        private int idRef = 0;
        /// <summary>
        /// Form or model code of the originating note, or -1 when the entry did not come from a
        /// note; -1 makes TituloJaIncluido skip the note join. It stays 0 when inserting.
        /// </summary>
        private int codFormModeloNota = 0;
        /// <summary>
        /// Series of the originating note, or -1 alongside codFormModeloNota when there is no note.
        /// </summary>
        private int numSerieNota = 0;

        /// <summary>
        /// Classe para os rateios
        /// </summary>
        private class _Rateio
        {
            /// <summary>
            /// Backing value for CodCusto; write it only through the property so that CentroCusto
            /// stays in step.
            /// </summary>
            private int _CodCusto = 0;
            /// <summary>
            /// Codigo do centro de custo
            /// </summary>
            public int CodCusto
            {
                // Every assignment runs a database query to refresh CentroCusto, so building or
                // editing a rateio costs one round trip per code that is set.
                get { return _CodCusto; }
                set
                {
                    _CodCusto = value;
                    // The description is fetched by concatenating the integer code into the SQL;
                    // the result object is turned into a string and shown in the list and in the
                    // delete prompt.
                    CentroCusto = Global.Dados.db.SQL("SELECT DESCRICAO FROM CDCENTROCUSTO WHERE IDCENTROCUSTO = " + CodCusto.ToString()).ToString();
                }
            }
            /// <summary>
            /// Descrição do centro de custo
            /// </summary>
            public string CentroCusto = "";
            /// <summary>
            /// Backing value for CodPlano; write it only through the property so that PlanoContas
            /// stays in step.
            /// </summary>
            private int _CodPlano = 0;
            /// <summary>
            /// Codigo do plano de conta
            /// </summary>
            public int CodPlano
            {
                // Like CodCusto, each assignment queries PLANO_CONTAS to refresh the description.
                get { return _CodPlano; }
                set
                {
                    _CodPlano = value;
                    // Looks up the account description by its ID; this is what the Plano Contas
                    // column and the delete prompt show.
                    PlanoContas = Global.Dados.db.SQL("SELECT DESCRICAO FROM PLANO_CONTAS WHERE IDPLANOCONTAS = " + CodPlano.ToString()).ToString();
                }
            }
            /// <summary>
            /// Descrição do plano de conta
            /// </summary>
            public string PlanoContas = "";
            /// <summary>
            /// Valor do rateio
            /// </summary>
            public decimal VlrRateio = 0;

            /// <summary>
            /// Construtor
            /// </summary>
            /// <param name="aCodCusto">Codigo do centro de custo</param>
            /// <param name="aCodPlano">Codigo do plano de conta</param>
            /// <param name="aVlrRateio">Valor do rateio</param>
            public _Rateio(int aCodCusto, int aCodPlano, decimal aVlrRateio)
            {
                // Assigning through the properties rather than the backing fields is what fills
                // both descriptions, so each new rateio triggers two queries.
                CodCusto = aCodCusto;
                CodPlano = aCodPlano;
                VlrRateio = aVlrRateio;
            }
        }

        /// <summary>
        /// Lista de rateios
        /// </summary>
        private List<_Rateio> Rateios = new List<_Rateio>();

        /// <summary>
        /// Only builds the controls; data loading waits for the Load event, when StatusForm has
        /// already been set by the caller.
        /// </summary>
        public mdfLancFin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler; all work lives in EventLoad.
        /// </summary>
        private void NewMdfLancFin_Load(object sender, EventArgs e)
        {
            EventLoad();
        }

        /// <summary>
        /// The combos must be filled before the insert or edit branch, because the edit path
        /// selects stored codes in them and selecting the first payment form turns the cheque
        /// fields on or off.
        /// </summary>
        private void EventLoad()
        {
            CarregaCombos();

            // Insert mode: reserve a key, stamp server dates and defaults, and propose a free
            // title number.
            if (this.StatusForm == enmStatusForm.Insert)
            {
                // pega registro da chave primária e carrega os campos automáticos
                ID.CentralObject = Global.Dados.dbu.GeneratorID("LANC_FIN", "IDLANCFIN");
                // Server time, not the local clock, sets the entry, issue and due dates.
                DateTime now = Global.Dados.db.DateTimeServer();
                lblDtEntrada.Text = now.ToString("dd/MM/yyyy");
                txtDtEmissao.AsDateTime = now;
                txtDtVencimento.AsDateTime = now;
                // The daily interest percentage starts from the financial parameters and can be
                // edited.
                txtJurosDias.AsDecimal = Global.Dados.par.Financeiro.PercentualJuros;
                // Checking Pagar fires rbTp_CheckedChanged, which sets the party label to
                // Fornecedor and clears the party fields.
                rbTpPagar.Checked = true;

                // The reserved ID is the first candidate number, e.g. ID 57 proposes
                // L0000000057/1, or the next free number if that one is taken.
                GeraNrTitulo(ID.ToInt());
            }
            else
            {
                // Any status other than Insert is treated as editing an existing row.
                CarregaValoresAlteracao();
            }
            // Focus starts on the title number whether inserting or editing.
            txtNrTitulo.Select();
        }

        /// <summary>
        /// Makes the form read-only by disabling every control on all three tabs and hiding
        /// Confirm; used when the stored status is not AB.
        /// </summary>
        private void disableComponents()
        {
            // varre todos os componentes do tbGeral (primeira Tab)
            foreach (Control ctr in tbGeneral.Controls)
            {
                // Disables each control on the General tab.
                ctr.Enabled = false;
            }
            // varre todos os componentes do tabPage1 (segunda Tab)
            foreach (Control ctr in tabPage1.Controls)
            {
                // Disables each control on the cheque tab.
                ctr.Enabled = false;
            }
            // varre todos os componentes do tabPage2 (terceira Tab)
            foreach (Control ctr in tabPage2.Controls)
            {
                // Disables each control on the rateios tab.
                ctr.Enabled = false;
            }
            // desabilta o botão
            this.btnConfirmar.Enabled = false;
            // Hiding the button as well as disabling it leaves Cancel as the only way out of the
            // form.
            this.btnConfirmar.Visible = false;
            // The cancel button keeps its role but is relabelled as a plain exit.
            this.btnCancelar.Text = "Sair F4";
        }

        /// <summary>
        /// Closes the form only after the user answers yes; answering no leaves the form open with
        /// its edits.
        /// </summary>
        public override void ToCancel()
        {
            // Asks the user to confirm leaving the form.
            if (Kcms.Dialog.Msg.Question("Deseja realmente sair ?"))
            {
                // Closes the form once the user has confirmed.
                this.Close();
            }
        }

        private void CarregaValoresAlteracao()
        {
            // caso for alteração, carrega os dados do lancamento
            grpTipo.Enabled = false;
            // The transaction type and the title number are locked while editing; the type also
            // decides whether the party code is stored as client or supplier.
            txtNrTitulo.Enabled = false;


            // The entry, its rateios and its cheque are read by ID; the rateio and cheque queries
            // may return no rows.
            DataSet dados = Global.Dados.db.AsDataset("SELECT * FROM LANC_FIN WHERE IDLANCFIN = " + ID.ToInt().ToString());
            DataSet ratios = Global.Dados.db.AsDataset("SELECT * FROM LANC_FIN_RATEIOS WHERE IDLANCFIN = " + ID.ToInt().ToString());
            DataSet cheque = Global.Dados.db.AsDataset("SELECT * FROM LANC_CHEQUES WHERE IDLANCFIN = " + ID.ToInt().ToString());

            // Only status AB keeps the form editable; for example a row saved as BT (paid) opens
            // read-only.
            if (ConvertValue.ToString("STATUS", dados) != "AB")
            {
                disableComponents();
            }

            // A number with two slashes, e.g. L0000000010/1/2, splits into three parts; such rows
            // are refused and the form closes without loading anything else.
            if (ConvertValue.ToString("NRTITULO", dados).Split('/').Length == 3)
            {
                Kcms.Dialog.Msg.Warning("Não é permitido alterar titulos originados de uma baixa parcial");
                this.Close();
            }
            else
            {
                // Loads the stored title number into the field.
                txtNrTitulo.Text = ConvertValue.ToString("NRTITULO", dados);
                txtVlrTitulo.AsDecimal = ConvertValue.ToDecimal("VLRTITULO", dados);
                // Setting the radio buttons fires rbTp_CheckedChanged, which clears the party
                // code, so the party code must be assigned after them.
                rbTpPagar.Checked = ConvertValue.ToString("TIPOTRANS", dados) == "D";
                rbTpReceber.Checked = ConvertValue.ToString("TIPOTRANS", dados) == "C";
                lblDtEntrada.Text = ConvertValue.ToDateTime("DTENTRADA", dados).ToString("dd/MM/yyyy");
                txtDtEmissao.AsDateTime = ConvertValue.ToDateTime("DTEMISSAO", dados);
                txtHistorico.Text = ConvertValue.ToString("HISTORICO", dados);
                txtDtVencimento.AsDateTime = ConvertValue.ToDateTime("DTVENC", dados);
                txtJurosDias.AsDecimal = ConvertValue.ToDecimal("PERJUROS", dados);
                // The party code comes from CODCLI for receivables (C) and from CODFORN for
                // payables (D).
                txtCodCliForn.AsInt = rbTpReceber.Checked ? ConvertValue.ToInt("CODCLI", dados) : ConvertValue.ToInt("CODFORN", dados);
                txtCodSitTitulo.AsInt = ConvertValue.ToInt("CODSIT_TITULO", dados);
                txtCodAdministradora.AsInt = ConvertValue.ToInt("CODADMINISTRADORA", dados);
                // Origin and reference are kept in fields because TituloJaIncluido needs them on
                // confirm.
                idLancTelas = ConvertValue.ToString("IDLANCTELAS", dados);
                idRef = ConvertValue.ToInt("IDREF", dados);

                // Selects the stored codes in the three combos.
                Global.SelectItemCmb(cmbFormaPgto, ConvertValue.ToInt("CODFORMA", dados));
                Global.SelectItemCmb(cmbOperFinanc, ConvertValue.ToInt("CODOPERACAO", dados));
                Global.SelectItemCmb(cmbVendedores, ConvertValue.ToInt("CODVENDEDOR", dados));

                // Finds the form/model and series of the originating note so that the duplicate
                // check can tell notes apart; if no note row is found the fields keep their
                // earlier values.
                DataSet dadosNota = new DataSet();
                // Origin "F" reads the note from NFFAT.
                if (idLancTelas.Equals("F"))
                {
                    dadosNota = Global.Dados.db.AsDataset("SELECT CODFORM, SERIE FROM NFFAT WHERE IDNFFAT = " + idRef.ToString());
                    if (dadosNota.Tables.Count > 0 && dadosNota.Tables[0].Rows.Count > 0)
                    {
                        codFormModeloNota = ConvertValue.ToInt("CODFORM", dadosNota);
                        numSerieNota = ConvertValue.ToInt("SERIE", dadosNota);
                    }
                }
                else if(idLancTelas.Equals("E"))
                {
                    dadosNota = Global.Dados.db.AsDataset("SELECT ID_FIS_DOC_ICMS, SERIE FROM NFENTRADA WHERE IDENF = " + idRef.ToString());
                    if (dadosNota.Tables.Count > 0 && dadosNota.Tables[0].Rows.Count > 0)
                    {
                        codFormModeloNota = ConvertValue.ToInt("ID_FIS_DOC_ICMS", dadosNota);
                        numSerieNota = ConvertValue.ToInt("SERIE", dadosNota);
                    }
                }
                else
                {
                    // -1 marks "no originating note" and turns off the join in TituloJaIncluido.
                    codFormModeloNota = -1;
                    numSerieNota = -1;
                }

                // Cheque fields are filled straight from LANC_CHEQUES; the bank description is
                // looked up further down.
                txtCodBanco.Text = ConvertValue.ToString("CODBANCO", cheque);
                txtAgencia.Text = ConvertValue.ToString("AGENCIA", cheque);
                txtConta.Text = ConvertValue.ToString("CTACORRENTE", cheque);
                txtNrCheque.Text = ConvertValue.ToString("NRCHEQUE", cheque);

                // Rebuilds the in-memory split from the stored rows; each _Rateio constructor
                // queries both descriptions.
                if (ratios.Tables.Count != 0)
                {
                    Rateios.Clear();
                    for (int i = 0; i < ratios.Tables[0].Rows.Count; i++)
                    {
                        Rateios.Add(new _Rateio(ConvertValue.ToInt("IDCUSTO", i, ratios), ConvertValue.ToInt("IDPLANOCONTAS", i, ratios), ConvertValue.ToDecimal("VLRRATEIO", i, ratios)));
                    }
                }
                // The remaining amount is computed before the list is shown; with a fully split
                // title it reads 0,00.
                CalculaRateios();
                ExibeRateios();

                // The lookups clear and refill each code and its description label; a non-zero
                // code or non-empty bank skips the search dialog.
                if (txtCodBanco.Text != "")
                {
                    PesquisaBanco(txtCodBanco.Text);
                }

                if (txtCodCliForn.AsInt != 0)
                {
                    PesquisaCliForn(txtCodCliForn.AsInt);
                }

                if (txtCodSitTitulo.AsInt != 0)
                {
                    PesquisaSitTutulo(txtCodSitTitulo.AsInt);
                }

                if (txtCodAdministradora.AsInt != 0)
                {
                    PesquisaAdministradoras(txtCodAdministradora.AsInt);
                }
            }
        }

        /// <summary>
        /// Resolves a party code to its name in CDCLIENTES or CDFORNECEDOR depending on the type.
        /// Code 0 first opens a search dialog. Both fields are cleared first, so if the dialog is
        /// cancelled they stay empty, and an empty name is what blocks saving and stops Enter from
        /// moving on.
        /// </summary>
        private void PesquisaCliForn(int Cod)
        {
            // The key column name is used both as the dialog column and in the WHERE clause.
            string campo = rbTpReceber.Checked ? "CODCLI" : "CODFORN";
            txtCodCliForn.Text = "";
            lblRazaoSocial.Text = "";

            string sql = "";

            if (rbTpReceber.Checked)
            {
                sql = "SELECT CODCLI, RAZAOSOCIAL, CPF, CNPJ FROM CDCLIENTES";
            }
            else
            {
                sql = "SELECT CODFORN, RAZAOSOCIAL, CPF, CNPJ FROM CDFORNECEDOR";
            }

            // A zero code means "ask the user"; confirming the dialog replaces it with the chosen
            // ID.
            if (Cod == 0)
            {
                // Opens the search dialog over the chosen client or supplier table.
                AdvancedQuery query = new AdvancedQuery(Global.Dados.db, "FINANCEIRO", "CLIFORN");
                query.Sql = sql;
                query.AddColumn("Código", campo, 90);
                query.AddColumn("Razão Social", "RAZAOSOCIAL", 240);
                query.AddColumn("CPF", "CPF", 120);
                query.AddColumn("CNPJ", "CNPJ", 120);
                if (query.Confirmed())
                {
                    Cod = query.ID.ToInt();
                }
            }

            // Skipped when the dialog was cancelled, leaving the fields blank.
            if (Cod != 0)
            {
                // The code read back from the query is written to the field, so the field shows
                // what the database returned.
                DataSet dados = Global.Dados.db.AsDataset(sql + " WHERE " + campo + " = " + Cod.ToString());
                txtCodCliForn.AsInt = ConvertValue.ToInt(campo, dados);
                lblRazaoSocial.Text = ConvertValue.ToString("RAZAOSOCIAL", dados);
            }
        }

        /// <summary>
        /// Same lookup pattern as PesquisaCliForn for the title situation: clear both fields, open
        /// a dialog for code 0, then query by code and fill code and description.
        /// </summary>
        private void PesquisaSitTutulo(int Cod)
        {
            txtCodSitTitulo.Text = "";
            lblSitTitulo.Text = "";

            string sql = "SELECT CODSIT_TITULO, DESCRICAO FROM CDSIT_TITULO";


            if (Cod == 0)
            {
                AdvancedQuery query = new AdvancedQuery(Global.Dados.db, "FINANCEIRO", "SITTITULO");
                query.Sql = sql;
                query.AddColumn("Código", "CODSIT_TITULO", 90);
                query.AddColumn("Descrição", "DESCRICAO", 240);
                if (query.Confirmed())
                {
                    Cod = query.ID.ToInt();
                }
            }

            // Fills code and description from the situation record.
            if (Cod != 0)
            {
                DataSet dados = Global.Dados.db.AsDataset(sql + " WHERE CODSIT_TITULO = " + Cod.ToString());
                txtCodSitTitulo.AsInt = ConvertValue.ToInt("CODSIT_TITULO", dados);
                lblSitTitulo.Text = ConvertValue.ToString("DESCRICAO", dados);
            }
        }

        /// <summary>
        /// Same lookup pattern for the card administrator: clear, optionally ask, then fill code
        /// and name.
        /// </summary>
        private void PesquisaAdministradoras(int Cod)
        {
            txtCodAdministradora.Text = "";
            lblAdministradora.Text = "";

            string sql = "SELECT CODADMINISTRADORA, NOME FROM CDADMINISTRADORAS";


            if (Cod == 0)
            {
                AdvancedQuery query = new AdvancedQuery(Global.Dados.db, "FINANCEIRO", "ADMINISTRADORAS");
                query.Sql = sql;
                query.AddColumn("Código", "CODADMINISTRADORA", 90);
                query.AddColumn("Nome", "NOME", 240);
                if (query.Confirmed())
                {
                    Cod = query.ID.ToInt();
                }
            }

            // Fills code and name from the administrator record.
            if (Cod != 0)
            {
                DataSet dados = Global.Dados.db.AsDataset(sql + " WHERE CODADMINISTRADORA = " + Cod.ToString());
                txtCodAdministradora.AsInt = ConvertValue.ToInt("CODADMINISTRADORA", dados);
                lblAdministradora.Text = ConvertValue.ToString("NOME", dados);
            }
        }

        /// <summary>
        /// Looks up an active bank by its string code and returns true only when a row is found. An
        /// empty code opens the search dialog first; a cancelled dialog or an unknown or inactive
        /// code returns false with both fields cleared. The CMC7 reader relies on the return value.
        /// </summary>
        private bool PesquisaBanco(string CodBanco)
        {
            txtCodBanco.Text = "";
            lblBanco.Text = "";

            string sql = "SELECT CODBANCO, DESCRICAO FROM CDBANCOS";

            if (CodBanco == "")
            {
                AdvancedQuery query = new AdvancedQuery(Global.Dados.db, "FINANCEIRO", "BANCOS");
                // The dialog lists only banks with INATIVO = 'N', the same filter as the direct
                // query below.
                query.AditionalFilter = "INATIVO = 'N'";
                query.Sql = sql;
                query.AddColumn("Código", "CODBANCO", 90);
                query.AddColumn("Nome", "DESCRICAO", 240);
                if (query.Confirmed())
                {
                    // Bank codes are handled as strings, so the chosen ID is kept as text.
                    CodBanco = query.ID.ToString();
                }
            }

            if (CodBanco != "")
            {
                // The code is passed through QuotedStr because CODBANCO is compared as text.
                DataSet dados = Global.Dados.db.AsDataset(sql + " WHERE INATIVO = 'N' AND CODBANCO = " + Global.Dados.dbu.QuotedStr(CodBanco));
                if (dados.Tables.Count > 0 && dados.Tables[0].Rows.Count > 0)
                {
                    txtCodBanco.Text = ConvertValue.ToString("CODBANCO", dados);
                    lblBanco.Text = ConvertValue.ToString("DESCRICAO", dados);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Passing 0 always opens the search dialog.
        /// </summary>
        private void btnCliForn_Click(object sender, EventArgs e)
        {
            PesquisaCliForn(0);
        }

        /// <summary>
        /// Only a non-zero code is looked up, so leaving an empty field does not open the dialog.
        /// </summary>
        private void txtCodCliForn_Leave(object sender, EventArgs e)
        {
            if (txtCodCliForn.AsInt != 0)
            {
                PesquisaCliForn(txtCodCliForn.AsInt);
            }
        }

        /// <summary>
        /// On Enter the lookup runs even for code 0, which opens the dialog; focus moves to the
        /// situation field only once a name was found.
        /// </summary>
        private void txtCodCliForn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                PesquisaCliForn(txtCodCliForn.AsInt);
                if (lblRazaoSocial.Text != "")
                {
                    txtCodSitTitulo.Select();
                }
            }
        }

        /// <summary>
        /// Passing 0 always opens the situation search dialog.
        /// </summary>
        private void btnSitTitulo_Click(object sender, EventArgs e)
        {
            PesquisaSitTutulo(0);
        }

        /// <summary>
        /// Only a non-zero code is resolved when leaving the field.
        /// </summary>
        private void txtCodSitTitulo_Leave(object sender, EventArgs e)
        {
            if (txtCodSitTitulo.AsInt != 0)
            {
                PesquisaSitTutulo(txtCodSitTitulo.AsInt);
            }
        }

        /// <summary>
        /// Enter resolves the code or opens the dialog, and moves on to the administrator only when
        /// a description was found.
        /// </summary>
        private void txtCodSitTitulo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                PesquisaSitTutulo(txtCodSitTitulo.AsInt);
                if (lblSitTitulo.Text != "")
                {
                    txtCodAdministradora.Select();
                }
            }
        }

        /// <summary>
        /// Passing 0 always opens the administrator search dialog.
        /// </summary>
        private void btnAdministradora_Click(object sender, EventArgs e)
        {
            PesquisaAdministradoras(0);
        }

        /// <summary>
        /// Only a non-zero code is resolved when leaving the field.
        /// </summary>
        private void txtCodAdministradora_Leave(object sender, EventArgs e)
        {
            if (txtCodAdministradora.AsInt != 0)
            {
                PesquisaAdministradoras(txtCodAdministradora.AsInt);
            }
        }

        /// <summary>
        /// Enter resolves the code or opens the dialog, and moves to the history field only when a
        /// name was found.
        /// </summary>
        private void txtCodAdministradora_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                PesquisaAdministradoras(txtCodAdministradora.AsInt);
                if (lblAdministradora.Text != "")
                {
                    txtHistorico.Select();
                }
            }
        }

        /// <summary>
        /// An empty code always opens the bank search dialog.
        /// </summary>
        private void btnBanco_Click(object sender, EventArgs e)
        {
            PesquisaBanco("");
        }

        /// <summary>
        /// Only a non-empty code is resolved when leaving the field.
        /// </summary>
        private void txtCodBanco_Leave(object sender, EventArgs e)
        {
            if (txtCodBanco.Text != "")
            {
                PesquisaBanco(txtCodBanco.Text);
            }
        }

        /// <summary>
        /// Enter resolves the code or opens the dialog, and moves to the branch field only when the
        /// bank was found.
        /// </summary>
        private void txtCodBanco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                PesquisaBanco(txtCodBanco.Text);
                if (lblBanco.Text != "")
                {
                    txtAgencia.Select();
                }
            }
        }

        /// <summary>
        /// Returns true when anything is missing or invalid. Every failed rule adds a line to one
        /// warning, and only the first failure moves the focus.
        /// </summary>
        private bool FaltaPreencher()
        {
            GeraHistorico(); // garante cobertura mesmo se desativar evento
            CalculaRateios(); // garante cobertura mesmo se desativar evento

            // While this is still empty no earlier rule has failed, which is how each check knows
            // whether it should take the focus.
            string faltaPreencher = "";
            if (txtNrTitulo.Text == "")
            {
                if (faltaPreencher == "") txtNrTitulo.Select();
                faltaPreencher += " - O nr. do título \n";
            }
            if (txtVlrTitulo.AsDecimal == 0)
            {
                if (faltaPreencher == "") txtVlrTitulo.Select();
                faltaPreencher += " - O valor do título \n";
            }
            if (txtDtEmissao.Text == "")
            {
                if (faltaPreencher == "") txtDtEmissao.Select();
                faltaPreencher += " - A data de emissão \n";
            }
            if (txtDtVencimento.Text == "")
            {
                if (faltaPreencher == "") txtDtVencimento.Select();
                faltaPreencher += " - A data de vencimento \n";
            }
            if (lblRazaoSocial.Text == "")
            {
                if (faltaPreencher == "") txtCodCliForn.Select();
                faltaPreencher += " - A razão social \n";
            }
            if (lblSitTitulo.Text == "")
            {
                if (faltaPreencher == "") txtCodSitTitulo.Select();
                faltaPreencher += " - A situação do título \n";
            }
            if (cmbFormaPgto.Text == "")
            {
                if (faltaPreencher == "") cmbFormaPgto.Select();
                faltaPreencher += " - A forma de pagamento \n";
            }
            if (cmbOperFinanc.Text == "")
            {
                if (faltaPreencher == "") cmbOperFinanc.Select();
                faltaPreencher += " - A operacao financeira \n";
            }
            // Index 2 is the Rateios tab. Example: title 100,00 with rateios totalling 60,00
            // leaves 40,00 and fails here.
            if (txtRestante.AsDecimal != 0)
            {
                if (faltaPreencher == "") tcEdit.SelectedIndex = 2;
                faltaPreencher += " - O valor restante deverá ser zero \n";
            }
            // A title with no rateios fails too, because the sum 0 differs from any non-zero
            // value.
            if (SomaRateios() != txtVlrTitulo.AsDecimal)
            {
                if (faltaPreencher == "") txtVlrTitulo.Select();
                faltaPreencher += " - A soma dos rateios não esta igual o valor do titulo \n";
            }
            // Another entry with the same number, party and type counts as a duplicate.
            if (TituloJaIncluido()) //numerodocumento 
            {
                if (faltaPreencher == "") txtNrTitulo.Select();
                faltaPreencher += " - O número do titulo já foi incluido em outro registro \n";
            }
            // Numbers like 57 or L57 fail; L0000000057/1 passes.
            if (!FormatoTitulo())
            {
                if (faltaPreencher == "") txtNrTitulo.Select();
                faltaPreencher += " - O número do titulo não está no formato utilizado para titulos. Exemplo : L0000000000/1 \n";
            }
            if (faltaPreencher != "")
            {
                Kcms.Dialog.Msg.Warning("Falta preencher : \n" + faltaPreencher);
            }
            // True means "do not save".
            return (faltaPreencher != "");
        }

        /// <summary>
        /// Validates and optionally settles the entry, writes LANC_FIN, then rewrites its cheque
        /// and rateio rows and posts each rateio to the accounting plan; base.ToConfirm runs only
        /// after a successful LANC_FIN write.
        /// </summary>
        public override void ToConfirm()
        {
            // Nothing is saved if any rule fails.
            if (FaltaPreencher()) return;
            // pega a hora do servidor
            DateTime now = Global.Dados.db.DateTimeServer();
            // caso esse lançamento esteja dando baixa já de uma vez, o id do lançamento conta corrente será diferente de 0;
            int idLancCtaCorrente = 0;
            // Example: due yesterday, interest 0,5 and Pago checked gives only the warning and no
            // save; with interest 0 or a due date of today or later it goes on.
            if (txtDtVencimento.AsDateTime.Date < now.Date && txtJurosDias.AsDecimal > 0 && cbPago.Checked)
            {
                Kcms.Dialog.Msg.Warning("Não é permitido baixar lançamento financeiro vencido que contenha juros neste recurso.\nFavor utilizar a baixa de contas para que o juros seja calculado corretamente!");
            }
            else
            {
                // For an entry marked as paid a current-account entry is created first; cancelling
                // that dialog aborts the whole save.
                if (cbPago.Checked)
                {
                    // pega o id do lancamento em conta corrente
                    using (mdfLancCtaCorrente frmLancConta = new mdfLancCtaCorrente())
                    {
                        // The dialog is opened in insert mode, already paid, for the title value
                        // and dated with the due date.
                        frmLancConta.QuemChamou = mdfLancCtaCorrente.Proprietario.prBaixaContas;
                        frmLancConta.StatusForm = enmStatusForm.Insert;
                        frmLancConta.DtMovto = txtDtVencimento.AsDateTime;
                        frmLancConta.JaPago = true;
                        frmLancConta.TipoTrans = (rbTpPagar.Checked) ? "D" : "C";
                        frmLancConta.Valor = txtVlrTitulo.AsDecimal;
                        frmLancConta.dtPgto = now;
                        frmLancConta.ShowDialog();
                        if (frmLancConta.blnConfirmou)
                        {
                            // This ID is stored in IDLANCCONTAS on LANC_FIN further down.
                            idLancCtaCorrente = frmLancConta.ID.ToInt();
                        }
                        else
                        {
                            // Cancelling the current-account dialog returns before anything is
                            // written.
                            return;
                        }
                    }
                }

                // lancameno em lanc_fin
                Global.Dados.sa.Clear();
                // The shared statement builder is cleared before the table is set; the cheque and
                // rateio rows later reuse it.
                Global.Dados.sa.Table = "LANC_FIN";
                Global.Dados.sa.AddField("NRTITULO", txtNrTitulo.Text);
                Global.Dados.sa.AddField("VLRTITULO", txtVlrTitulo.AsDecimal);
                // C for receivables and D for payables, the same codes CarregaValoresAlteracao
                // reads back.
                Global.Dados.sa.AddField("TIPOTRANS", (rbTpReceber.Checked) ? "C" : "D");
                // The entry date is parsed back from the label text set at load.
                Global.Dados.sa.AddField("DTENTRADA", enmTypeDateField.Date, ConvertValue.ToDateTime(lblDtEntrada.Text));
                Global.Dados.sa.AddField("DTEMISSAO", enmTypeDateField.Date, txtDtEmissao.AsDateTime);
                // Only one party column holds the code; the other is written as null.
                if (rbTpReceber.Checked)
                {
                    Global.Dados.sa.AddField("CODCLI", txtCodCliForn.AsInt);
                    Global.Dados.sa.AddField("CODFORN", (string)null);

                }
                else
                {
                    Global.Dados.sa.AddField("CODFORN", txtCodCliForn.AsInt);
                    Global.Dados.sa.AddField("CODCLI", (string)null);
                }
                // Payment date and the current-account link are saved only when the dialog above
                // confirmed.
                if(idLancCtaCorrente != 0)
                {
                    Global.Dados.sa.AddField("DTPGTO", enmTypeDateField.Date, now);
                    Global.Dados.sa.AddField("IDLANCCONTAS", idLancCtaCorrente);
                }
                // Writes the situation and administrator codes and the history text.
                Global.Dados.sa.AddField("CODSIT_TITULO", txtCodSitTitulo.AsInt);
                Global.Dados.sa.AddField("CODADMINISTRADORA", txtCodAdministradora.AsInt);
                Global.Dados.sa.AddField("HISTORICO", txtHistorico.Text);
                Global.Dados.sa.AddField("DTVENC", enmTypeDateField.Date, txtDtVencimento.AsDateTime);
                Global.Dados.sa.AddField("PERJUROS", txtJurosDias.AsDecimal);
                // BT for paid and AB for open; only AB lets the entry be edited later.
                Global.Dados.sa.AddField("STATUS", (cbPago.Checked) ? "BT" : "AB");
                Global.Dados.sa.AddField("DTALTER", enmTypeDateField.Date, now);
                Global.Dados.sa.AddField("HRALTER", enmTypeDateField.Time, now);
                // Each combo code is written only when an item is selected; the seller is
                // optional.
                if (cmbFormaPgto.SelectedIndex != -1)
                {
                    Global.Dados.sa.AddField("CODFORMA", ((ItemCmb)cmbFormaPgto.Items[cmbFormaPgto.SelectedIndex]).Codigo);
                }
                if (cmbOperFinanc.SelectedIndex != -1)
                {
                    Global.Dados.sa.AddField("CODOPERACAO", ((ItemCmb)cmbOperFinanc.Items[cmbOperFinanc.SelectedIndex]).Codigo);
                }
                if (cmbVendedores.SelectedIndex != -1)
                {
                    Global.Dados.sa.AddField("CODVENDEDOR", ((ItemCmb)cmbVendedores.Items[cmbVendedores.SelectedIndex]).Codigo);
                }
                // The first due date is stored once, on insert, and never overwritten on update.
                if (this.StatusForm == enmStatusForm.Insert)
                {
                    Global.Dados.sa.AddField("DTVENC_INICIAL", enmTypeDateField.Date, txtDtVencimento.AsDateTime);
                }

                // Stays false for any status other than Insert or Update, which leads to the error
                // message.
                bool grv = false;
                if (this.StatusForm == enmStatusForm.Insert)
                {
                    // Insert-only fields: origin L, store 1, first instalment and the starting
                    // value.
                    Global.Dados.sa.AddField("IDLANCTELAS", "L"); // manual
                    Global.Dados.sa.AddField("CODLOJA", 1); // padrão
                    Global.Dados.sa.AddField("NRSEQPARC", 1); // primeira
                    Global.Dados.sa.AddField("VLRINICIAL", txtVlrTitulo.AsDecimal);

                    if (cbPago.Checked)
                    {
                        Global.Dados.sa.AddField("VLRPAGO", txtVlrTitulo.AsDecimal);
                    }

                    // A key is fetched again at save time and replaces the one reserved on load;
                    // ID is updated so the child rows below use the same value, and IDREF points
                    // the entry at itself.
                    int newID = Global.Dados.dbu.GeneratorID("LANC_FIN", "IDLANCFIN", enmTypeGenerator.LastID);
                    ID.CentralObject = newID;
                    Global.Dados.sa.AddField("IDLANCFIN", newID);
                    Global.Dados.sa.AddField("IDREF", newID); //codigo referente à origem
                    // Writes the new LANC_FIN row.
                    grv = Global.Dados.sa.Insert();
                }
                else if (this.StatusForm == enmStatusForm.Update)
                {
                    // On update the paid value is set only when Pago is checked.
                    if (cbPago.Checked)
                    {
                        Global.Dados.sa.AddField("VLRPAGO", txtVlrTitulo.AsDecimal);
                    }
                    // Writes the changes over the row with this ID.
                    grv = Global.Dados.sa.Update("WHERE IDLANCFIN = " + ID.ToInt().ToString());
                }

                // gravação no lancamento fin
                if (grv)
                {
                    // limpa registros anteriores para evitar duplicidade
                    Global.Dados.db.ToModify("DELETE FROM LANC_CHEQUES WHERE IDLANCFIN = " + ID.ToInt().ToString());
                    // Child rows are deleted and re-inserted rather than compared, so an edit that
                    // removed a rateio or dropped the cheque leaves none behind.
                    Global.Dados.db.ToModify("DELETE FROM LANC_FIN_RATEIOS WHERE IDLANCFIN = " + ID.ToInt().ToString());

                    // cheque
                    bool isCheque = ((ItemCmb)cmbFormaPgto.Items[cmbFormaPgto.SelectedIndex]).Codigo == Global.Dados.par.Geral.CodFormaPgtoCheque;
                    // A cheque row is written only when the payment form equals the cheque code in
                    // the general parameters; this is the same test habilitaCheque uses.
                    if (isCheque)
                    {
                        Global.Dados.sa.Clear();
                        Global.Dados.sa.Table = "LANC_CHEQUES";
                        Global.Dados.sa.AddField("IDLANCFIN", ID.ToInt());
                        Global.Dados.sa.AddField("CODBANCO", txtCodBanco.Text);
                        Global.Dados.sa.AddField("AGENCIA", txtAgencia.Text);
                        Global.Dados.sa.AddField("CTACORRENTE", txtConta.Text);
                        Global.Dados.sa.AddField("NRCHEQUE", txtNrCheque.Text);
                        // A failed cheque insert shows an error, but the rateios are still written
                        // and the form still confirms.
                        if (!Global.Dados.sa.Insert("IDLANCCHEQUES"))
                        {
                            Kcms.Dialog.Msg.Error("Erro ao gravar as informações dos cheques");
                        }
                    }

                    // Each rateio becomes one row; the accounting posting runs only for rows that
                    // were inserted.
                    for (int i = 0; i < Rateios.Count; i++)
                    {
                        Global.Dados.sa.Clear();
                        Global.Dados.sa.Table = "LANC_FIN_RATEIOS";
                        Global.Dados.sa.AddField("IDLANCFIN", ID.ToInt().ToString());
                        Global.Dados.sa.AddField("IDCUSTO", Rateios[i].CodCusto);
                        Global.Dados.sa.AddField("IDPLANOCONTAS", Rateios[i].CodPlano);
                        Global.Dados.sa.AddField("VLRRATEIO", Rateios[i].VlrRateio);
                        Global.Dados.sa.AddField("DTALTER", enmTypeDateField.Date, now);
                        Global.Dados.sa.AddField("HRALTER", enmTypeDateField.Time, now);

                        if (!Global.Dados.sa.Insert("IDLANCRATEIOS"))
                        {
                            Kcms.Dialog.Msg.Error("Erro ao gravar as informações dos rateios");
                        }
                        else
                        { //começa o inserçao no plano contabil
                            // Posts the rateio amount to its chart-of-accounts entry under this
                            // entry's ID.
                            FNC.LancPlanoContabil(ID.ToInt(), Rateios[i].CodPlano, Rateios[i].VlrRateio);
                        }
                    }
                    // Reached after all child writes, whether or not some of them failed.
                    base.ToConfirm();
                }
                else
                {
                    // Shown when LANC_FIN could not be written; no child rows are touched.
                    Kcms.Dialog.Msg.Error("Não foi possível gravar este registro no banco de dados");
                }
            }
        }

        /// <summary>
        /// Fills the payment form, active financial operation and seller combos with ItemCmb(code,
        /// description) pairs. The first payment form and the first operation are preselected; no
        /// seller is chosen. Any exception shows one combined error.
        /// </summary>
        private void CarregaCombos()
        {
            try
            {
                // All payment forms are listed, but only active operations.
                DataSet formasPgto = Global.Dados.db.AsDataset("SELECT CODFORMA, DESCRICAO FROM CDFORMAPGTO");
                DataSet opsFin = Global.Dados.db.AsDataset("SELECT CODOPERACAO, DESCRICAO FROM CDOPERACAOFIN WHERE INATIVO = 'N'");
                // Seller names come from the linked collaborator record.
                DataSet opsVendedores = Global.Dados.db.AsDataset("SELECT V.CODVENDEDOR, C.NOME FROM CDVENDEDORES V INNER JOIN CDCOLABORADORES C ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES");

                if (formasPgto.Tables.Count != 0)
                {
                    cmbFormaPgto.Items.Clear();
                    // adiciona a lista cada forma de pgto na classe especial itemcmb
                    for (int i = 0; i < formasPgto.Tables[0].Rows.Count; i++)
                    {
                        cmbFormaPgto.Items.Add(new ItemCmb(ConvertValue.ToInt("CODFORMA", i, formasPgto), ConvertValue.ToString("DESCRICAO", i, formasPgto)));
                    }
                }
                if (opsFin.Tables.Count != 0)
                {
                    cmbOperFinanc.Items.Clear();
                    // adiciona a lista cada operaçao financeira na classe especial itemcmb
                    for (int i = 0; i < opsFin.Tables[0].Rows.Count; i++)
                    {
                        cmbOperFinanc.Items.Add(new ItemCmb(ConvertValue.ToInt("CODOPERACAO", i, opsFin), ConvertValue.ToString("DESCRICAO", i, opsFin)));
                    }
                }
                if (opsVendedores.Tables.Count != 0)
                {
                    cmbVendedores.Items.Clear();
                    for (int i = 0; i < opsVendedores.Tables[0].Rows.Count; i++)
                    {
                        cmbVendedores.Items.Add(new ItemCmb(ConvertValue.ToInt("CODVENDEDOR", i, opsVendedores), ConvertValue.ToString("NOME", i, opsVendedores)));
                    }
                }
                if (cmbFormaPgto.Items.Count != 0)
                {
                    // Selecting an index fires cmbFormaPgto_SelectedIndexChanged, which turns the
                    // cheque fields on or off.
                    cmbFormaPgto.SelectedIndex = 0;
                }
                if (cmbOperFinanc.Items.Count != 0)
                {
                    cmbOperFinanc.SelectedIndex = 0;
                }
            }
            catch
            {
                Kcms.Dialog.Msg.Error("erro ao carregar as formas de pagamentos, operações financeiras e vendedores");
            }
        }

        /// <summary>
        /// Tries numbers from NrTitInic upward until one has the right format and is free. Clearing
        /// the text first makes FormatoTitulo fail, so the loop always runs at least once. Example:
        /// 0 gives L0000000000/1, which fails because the number must be above zero, so
        /// L0000000001/1 is tried next.
        /// </summary>
        private void GeraNrTitulo(int NrTitInic)
        {
            // converte o numero para L0000000000/1 e ve se já não está incluido
            txtNrTitulo.Text = "";
            while (!FormatoTitulo() || TituloJaIncluido())
            {
                txtNrTitulo.Text = "L" + NrTitInic.ToString().PadLeft(10, '0') + "/1";
                NrTitInic++;
            }
        }

        /// <summary>
        /// Counts other LANC_FIN rows (different IDLANCFIN) with the same number, the same type and
        /// the same client or supplier code. The same number used for a different party is not a
        /// duplicate.
        /// </summary>
        private bool TituloJaIncluido()
        {
            string sql = " SELECT COUNT(IDLANCFIN) FROM LANC_FIN L";
            string sqlWhere = " WHERE L.NRTITULO = " + Global.Dados.dbu.QuotedStr(txtNrTitulo.Text) + " AND  " + (rbTpReceber.Checked ? "L.CODCLI" : "L.CODFORN") + " = " + txtCodCliForn.AsInt.ToString()
                + " AND  L.TIPOTRANS = " + (rbTpReceber.Checked ? "'C'" : "'D'") + " AND  L.IDLANCFIN <> " + ID.ToInt().ToString();

            // For entries from an invoice or entry note the count is joined to that note and
            // limited to rows whose note form and series both differ from this one's.
            if (codFormModeloNota != -1 && idLancTelas.Equals("F"))
            {
                sql += " INNER JOIN NFFAT N ON L.IDREF = N.IDNFFAT ";
                sqlWhere += " AND N.CODFORM <> " + Global.Dados.dbu.QuotedStr(codFormModeloNota.ToString()) + " AND SERIE <> " + Global.Dados.dbu.QuotedStr(numSerieNota.ToString());
            }
            else if(codFormModeloNota != -1 && idLancTelas.Equals("E"))
            {
                sql += " INNER JOIN NFENTRADA N ON L.IDREF = N.IDENF ";
                sqlWhere += " AND N.ID_FIS_DOC_ICMS <> " + Global.Dados.dbu.QuotedStr(codFormModeloNota.ToString()) + " AND SERIE <> " + Global.Dados.dbu.QuotedStr(numSerieNota.ToString());
            }

            // Any count other than zero counts as already used.
            return (Global.Dados.db.SQL(sql + sqlWhere).ToInt() != 0);
        }

        /// <summary>
        /// Accepts text whose first character is a letter, that has exactly one '/', whose part
        /// between the first character and the slash parses as an Int64 above 0, and whose
        /// character right after the slash is a digit above 0. Any exception, such as empty text,
        /// no slash or non-numeric digits, gives false. Example: L0000000057/1 passes;
        /// L0000000057/1/2 fails the single-slash rule.
        /// </summary>
        private bool FormatoTitulo()
        {
            bool ret = false;

            try
            {
                string txt = txtNrTitulo.Text;
                bool primeiraLetra = char.IsLetter(txt[0]);
                int primeiraBarra = txt.IndexOf('/');
                int ultimaBarra = txt.LastIndexOf('/');
                bool soUmaBarra = primeiraBarra == ultimaBarra;
                // With no slash IndexOf gives -1 and Substring throws, which lands in the catch.
                string nr = txt.Substring(1, primeiraBarra - 1);
                Int64 nrInt = Convert.ToInt64(nr);
                // Only the character right after the slash is read as the period.
                int nrPeriodo = ConvertValue.ToInt(txt[primeiraBarra + 1].ToString());

                ret = (primeiraLetra && nrInt > 0 && soUmaBarra && nrPeriodo > 0);
            }
            catch
            {
                return false;
            }

            return ret;
        }

        /// <summary>
        /// Fills an empty history with type, party code and name, value, issue date and due date;
        /// text typed by the user is never replaced. The 200 matches the history field's MaxLength.
        /// </summary>
        private void GeraHistorico()
        {
            if (txtHistorico.Text == "")
            {
                txtHistorico.Text = ConvertValue.ToString((rbTpReceber.Checked ? "RECEBER, " : "PAGAR, ")
                            + txtCodCliForn.AsInt.ToString() + " - " + lblRazaoSocial.Text
                            + " - " + txtVlrTitulo.AsDecimal.ToString("#,##0.00")
                            + " - EMISSAO: " + txtDtEmissao.AsDateTime.ToString("dd/MM/yyyy")
                            + " - VENC: " + txtDtVencimento.AsDateTime.ToString("dd/MM/yyyy"), 200);
            }
        }

        /// <summary>
        /// A plain number typed by the user, e.g. 57, is turned into L0000000057/1 or the next free
        /// number.
        /// </summary>
        private void txtNrTitulo_Leave(object sender, EventArgs e)
        {
            if (txtNrTitulo.AsInt != 0)
            {
                GeraNrTitulo(txtNrTitulo.AsInt);
            }
        }

        private void cmbFormaPgto_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Button and F9 both add a new rateio.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            AbreTelaRateio(true);
        }

        /// <summary>
        /// Button and F10 both remove the selected rateio.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            excluirRateios();
        }

        /// <summary>
        /// Entering the tab refreshes the remaining amount in case the title value changed.
        /// </summary>
        private void tabPage2_Enter(object sender, EventArgs e)
        {
            CalculaRateios();
        }

        /// <summary>
        /// Double-click edits the selected rateio.
        /// </summary>
        private void lstRateios_DoubleClick(object sender, EventArgs e)
        {
            AbreTelaRateio(false);
        }

        /// <summary>
        /// Enter edits the selected rateio, like a double-click.
        /// </summary>
        private void lstRateios_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                lstRateios_DoubleClick(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Switching type clears the party because its code refers to the other table. The handler
        /// runs for both buttons on each switch, once for the button being unchecked and once for
        /// the one being checked.
        /// </summary>
        private void rbTp_CheckedChanged(object sender, EventArgs e)
        {
            txtCodCliForn.Text = "";
            lblRazaoSocial.Text = "";
            if (rbTpReceber.Checked)
            {
                lblCliForn.Text = "Cliente";
            }
            else
            {
                lblCliForn.Text = "Fornecedor";
            }
        }

        /// <summary>
        /// Recomputes the remaining amount on every command key. F9 and F10 add or remove a rateio
        /// from any tab, PageUp moves to the next tab and PageDown to the previous one. The key
        /// comes from WParam, so modifier keys are not checked. On the first or last tab the key
        /// goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            CalculaRateios(); // garante
            if (msg.WParam.ToInt32() == (int)Keys.F9)
            {
                AbreTelaRateio(true);
                return true;
            }
            else if (msg.WParam.ToInt32() == (int)Keys.F10)
            {
                excluirRateios();
                return true;
            }
            if (msg.WParam.ToInt32() == (int)Keys.PageUp)
            {
                // On the last tab PageUp does nothing here and falls through to the base handling.
                if (tcEdit.SelectedIndex + 1 >= tcEdit.TabPages.Count) { }
                else
                {
                    tcEdit.SelectedIndex += 1;
                    return true;
                }
            }

            if (msg.WParam.ToInt32() == (int)Keys.PageDown)
            {
                // On the first tab PageDown does nothing here and falls through to the base
                // handling.
                if (tcEdit.SelectedIndex - 1 < 0) { }
                else
                {
                    tcEdit.SelectedIndex -= 1;
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ExibeRateios()
        {
            // Rebuilds columns and rows from scratch, so row i always matches Rateios[i]; edit and
            // remove rely on that order. Parc is the 1-based position.
            lstRateios.Clear();
            lstRateios.AddColumn("Parc", 90);
            lstRateios.AddColumn("Plano Contas", 240);
            lstRateios.AddColumn("Centro Custo", 120);
            lstRateios.AddColumn("Valor", 90, HorizontalAlignment.Right);

            for (int i = 0; i < Rateios.Count; i++)
            {
                string[] item = { (i + 1).ToString(),
                                  Rateios[i].PlanoContas,
                                  Rateios[i].CentroCusto,
                                  Rateios[i].VlrRateio.ToString("#,##0.00")};
                lstRateios.AddItems(item);
            }
        }

        /// <summary>
        /// Opens the rateio dialog to add (Add true) or to edit the selected row. The allowed
        /// maximum is the remaining amount, plus the row's own value when editing. Example: title
        /// 100,00 with rateios 30,00 and 50,00 leaves 20,00, so editing the 30,00 row allows up to
        /// 50,00.
        /// </summary>
        private void AbreTelaRateio(bool Add)
        {
            int Posicao = 0;
            // When adding, the selected position is read but not used.
            if (lstRateios.SelectedIndices.Count != 0)
            {
                Posicao = lstRateios.SelectedIndices[0];
            }
            else if (!Add)
            {
                // Editing needs a selected rateio; adding does not.
                Kcms.Dialog.Msg.Warning("Primeiro selecione um rateio para editar");
                return; // return igual exit function
            }
            // passa os paramentros para o form de rateios
            Kcms.Solus.Financeiro.UI.DadosRateios dadosRateio = new Kcms.Solus.Financeiro.UI.DadosRateios();
            // The dialog is told whether the entry is a receivable or a payable.
            dadosRateio.tp = (rbTpReceber.Checked) ? Kcms.Solus.Financeiro.DO.TipoTransEnum.Receber : Kcms.Solus.Financeiro.DO.TipoTransEnum.Pagar;
            if (Add)
            {
                // A new rateio starts at, and may not exceed, the remaining amount; with nothing
                // left that is 0.
                dadosRateio.Tb.VLRRATEIO = txtRestante.AsDecimal;
                dadosRateio.VlrMaximo = txtRestante.AsDecimal;
            }
            else
            {
                // When editing, the row's own value is added back to the remaining amount to form
                // both the default and the ceiling.
                dadosRateio.Tb.VLRRATEIO = txtRestante.AsDecimal + Rateios[Posicao].VlrRateio;
                dadosRateio.VlrMaximo = txtRestante.AsDecimal + Rateios[Posicao].VlrRateio;
                dadosRateio.Tb.IDCUSTO = Rateios[Posicao].CodCusto;
                dadosRateio.Tb.IDPLANOCONTAS = Rateios[Posicao].CodPlano;
            }
            // abre o form
            if (dadosRateio.Confirmed())
            {
                // Adding appends to the end of the list, so it appears as the last Parc.
                if (Add)
                {
                    Rateios.Add(new _Rateio(dadosRateio.Tb.IDCUSTO, dadosRateio.Tb.IDPLANOCONTAS, dadosRateio.Tb.VLRRATEIO));
                }
                else
                {
                    // Setting the codes through the properties re-queries both descriptions.
                    Rateios[Posicao].CodPlano = dadosRateio.Tb.IDPLANOCONTAS;
                    Rateios[Posicao].CodCusto = dadosRateio.Tb.IDCUSTO;
                    Rateios[Posicao].VlrRateio = dadosRateio.Tb.VLRRATEIO;
                }
                // Redraws the list and then refreshes the remaining amount.
                ExibeRateios();
                CalculaRateios();
            }
        }

        /// <summary>
        /// Example: title 100,00 with rateios of 60,00 and 40,00 gives 0,00; a negative result
        /// means the split exceeds the value.
        /// </summary>
        private void CalculaRateios()
        {
            txtRestante.AsDecimal = txtVlrTitulo.AsDecimal - SomaRateios();
        }

        /// <summary>
        /// Sums the rateio values; an exception, such as a decimal overflow, makes it return 0.
        /// </summary>
        private decimal SomaRateios()
        {
            try
            {
                decimal Soma = 0;
                for (int i = 0; i < Rateios.Count; i++)
                {
                    Soma += Rateios[i].VlrRateio;
                }
                return Soma;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Enter with text decodes the CMC7 line; Enter on an empty field skips to the bank code.
        /// </summary>
        private void txtLinhaDig_KeyDown(object sender, KeyEventArgs e)
        {
            #region Enter
            if (e.KeyCode == Keys.Enter)
            {
                if (txtLinhaDig.Text != "")
                {
                    encontraCamposCmc7();
                }
                else
                {
                    txtCodBanco.Select();
                }
            }
            #endregion
        }
        /// <summary>
        /// Strips &lt;, &gt;, : and spaces from the typed line and hands it to clsCmc7. A
        /// 30-character result with a bank code fills bank, branch, account and cheque number when
        /// the bank exists. For an unknown bank it clears them and offers to register it, then
        /// decodes again. The line is cleared at the end of every path.
        /// </summary>
        private void encontraCamposCmc7()
        {
            txtLinhaDig.Text = txtLinhaDig.Text.Replace("<", ""); //para versão 24 digitos
            txtLinhaDig.Text = txtLinhaDig.Text.Replace(">", ""); //para versão 24 digitos
            txtLinhaDig.Text = txtLinhaDig.Text.Replace(":", ""); //para versão 24 digitos
            txtLinhaDig.Text = txtLinhaDig.Text.Replace(" ", ""); //para versão 24 digitos
            clsCmc7 cmc7 = new clsCmc7(txtLinhaDig.Text);
            cmc7.startCmc7();

            // The length is checked after stripping; any other length, or no bank code, ends in
            // the invalid message.
            if (txtLinhaDig.Text.Length == 30 && cmc7.Banco != "")
            {
                // PesquisaBanco clears the bank fields and refills them only for an active bank.
                bool encontrou = PesquisaBanco(cmc7.Banco);
                if (cmc7.Banco != "" & encontrou)
                {
                    //preenche os campos
                    txtConta.Text = cmc7.Conta;
                    txtAgencia.Text = cmc7.Agencia;
                    txtCodBanco.Text = cmc7.Banco;
                    txtNrCheque.Text = cmc7.Cheque;
                    // Focus goes to the bank field after a successful read.
                    txtCodBanco.Select();
                }
                else if (!encontrou)
                {
                    // An unknown or inactive bank clears all cheque fields.
                    txtConta.Text = "";
                    txtAgencia.Text = "";
                    txtCodBanco.Text = "";
                    txtNrCheque.Text = "";

                    if (Kcms.Dialog.Msg.Question("Banco não encontrado. Deseja cadastrá-lo agora?"))
                    {
                        int id;
                        // After registering the bank the same line is decoded again; the field
                        // still holds it because clearing only happens at the end.
                        Kcms.Solus.CadBancos.Incluir(out id);
                        encontraCamposCmc7();
                    }
                }
                else //Se deu erro na leitura do cheque, banco não encontrado ou cheque inválido cai nessa condição
                {
                    // Reports an unreadable cheque and clears the cheque fields.
                    Kcms.Dialog.Msg.Information("Cheque inválido!");
                    txtConta.Text = "";
                    txtAgencia.Text = "";
                    txtCodBanco.Text = "";
                    txtNrCheque.Text = "";
                }
            }
            else
            {
                // Wrong length or no bank code; the cheque fields keep their values.
                Kcms.Dialog.Msg.Information("Cheque inválido!");
            }
            // The typed line is always cleared so the next cheque starts empty.
            txtLinhaDig.Text = "";
        }
        /// <summary>
        /// The button decodes whatever is typed, even an empty line, which reports an invalid
        /// cheque.
        /// </summary>
        private void btnLinhaDig_Click(object sender, EventArgs e)
        {
            encontraCamposCmc7();
        }

        /// <summary>
        /// On leaving, only a raw text of exactly 30 characters is decoded, so tabbing out of
        /// partial input shows no message.
        /// </summary>
        private void txtLinhaDig_Leave(object sender, EventArgs e)
        {
            if (txtLinhaDig.Text.Length == 30)
            {
                encontraCamposCmc7();
            }
        }

        /// <summary>
        /// Enter on Pago moves to the interest field.
        /// </summary>
        private void cbPago_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtJurosDias.Select();
            }
        }

        /// <summary>
        /// Both type radio buttons share this handler; Enter moves on to the issue date.
        /// </summary>
        private void rbTpPagar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtDtEmissao.Select();
            }
        }

        /// <summary>
        /// Enter on the seller moves to the cheque tab when the cheque fields are enabled,
        /// otherwise to the Add button on the rateios tab; exceptions are ignored.
        /// </summary>
        private void cmbVendedores_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (txtLinhaDig.Enabled)
                    {
                        tcEdit.SelectedIndex = 1;
                        txtLinhaDig.Select();
                    }
                    else
                    {
                        tcEdit.SelectedIndex = 2;
                        btnAdicionar.Select();
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Enter on the cheque number moves to the Add button on the rateios tab.
        /// </summary>
        private void txtNrCheque_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tcEdit.SelectedIndex = 2;
                btnAdicionar.Select();
            }
        }

        /// <summary>
        /// Keeps the counter in step with the 200-character limit of the history field.
        /// </summary>
        private void txtHistorico_TextChanged(object sender, EventArgs e)
        {
            lblTeclasCount.Text = txtHistorico.Text.Length.ToString() + "/200";
        }

        /// <summary>
        /// Removes the selected rateio after confirmation, then updates the remaining amount and
        /// the list; with no selection it does nothing.
        /// </summary>
        private void excluirRateios()
        {
            if (lstRateios.SelectedIndices.Count != 0)
            {
                int POS = lstRateios.SelectedIndices[0];
                // The prompt shows the account, cost centre and value so the user can check the
                // row.
                if (Kcms.Dialog.Msg.Question("Dados do rateiro a excluir : \n\n" +
                    "Plano de Contas : " + Rateios[POS].PlanoContas + "\n" +
                    "Centro de Custo : " + Rateios[POS].CentroCusto + "\n" +
                    "Valor ..........: " + Rateios[POS].VlrRateio.ToString("#,##0.00") + "\n\n" +
                    "Confirma a exclusão ? "))
                {
                    // Removes the row; positions after it shift down, and the redraw renumbers
                    // them.
                    Rateios.RemoveAt(POS);
                    CalculaRateios();
                    ExibeRateios();
                }
            }

        }

        /// <summary>
        /// A change of payment form turns the cheque fields on or off.
        /// </summary>
        private void cmbFormaPgto_SelectedIndexChanged(object sender, EventArgs e)
        {
            habilitaCheque();
        }

        /// <summary>
        /// Enables the cheque tab's inputs only when the selected payment form equals the
        /// parameterised cheque code. With no selection the lookup throws, the catch swallows it,
        /// and the fields keep their current state.
        /// </summary>
        private void habilitaCheque()
        {
            try
            {
                bool isCheque = ((ItemCmb)cmbFormaPgto.Items[cmbFormaPgto.SelectedIndex]).Codigo == Global.Dados.par.Geral.CodFormaPgtoCheque;
                txtCodBanco.Enabled = isCheque;
                btnBanco.Enabled = isCheque;
                txtAgencia.Enabled = isCheque;
                txtConta.Enabled = isCheque;
                txtNrCheque.Enabled = isCheque;
                txtLinhaDig.Enabled = isCheque;
                btnLinhaDig.Enabled = isCheque;
            }
            catch
            {
            }
        }
    }
}

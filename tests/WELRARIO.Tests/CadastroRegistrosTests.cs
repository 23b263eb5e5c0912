/*
 * Drives the Cadastro register windows the way a user would, then checks both what they show and
 * the rows they write. Each test starts the program and Janelas, then uses Executar to clear and
 * seed its own rows under keys from 81000. It clears them again in finally, so a failed assertion
 * leaves no rows behind. The answers for a window are registered with Janelas.Quando before the
 * click or Confirmed() call that opens it, and search answers are registered in the same order as
 * the lookup buttons are clicked. Results are read back from Janelas.Mensagens, from the grid
 * through Linhas, and from the tables through Valor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Kcms.Forms;
using Kcms.Models;
using Kcms.Solus.Financeiro.UI;
using WELRARIO;
using WELRARIO.Contas;
using Xunit;
using static Acoes;

/// <summary>
/// The Cadastro menu's registers of administrators, current accounts, currencies, cost centres, title
/// situations and account histories. Keys 81000–81999.
/// </summary>
public class CadastroRegistrosTests
{
    /// <summary>Removes the rows of these tests (keys 81000–81003, codes and names beginning with 81).</summary>
    private static void Limpar()
    {
        // Administrators, accounts and histories are deleted first, before the supplier, payment
        // method, ledger, bank and TEF rows that their columns point to. Executar asserts that
        // each statement succeeds, so a failing delete fails the test.
        Executar("DELETE FROM CDADMINISTRADORAS WHERE CODADMINISTRADORA = 81000 OR NOME LIKE 'ADM 81%'");
        Executar("DELETE FROM CDCONTACORR WHERE CODCONTA = 81000 OR DESCRICAO LIKE 'CONTA 81%'");
        Executar("DELETE FROM CDHISTORICOCONTAS WHERE IDHISTORICOCONTAS = 81000 OR HISTORICO LIKE 'HIST 81%'");
        Executar("DELETE FROM CDFORNECEDOR WHERE CODFORN = 81001");
        Executar("DELETE FROM CDFORMAPGTO WHERE CODFORMA = 81001");
        Executar("DELETE FROM PLANO_CONTAS WHERE IDPLANOCONTAS IN (81001, 81002)");
        Executar("DELETE FROM CDCENTROCUSTO WHERE IDCENTROCUSTO = 81001");
        Executar("DELETE FROM CDTEF WHERE IDTEF = 81001");
        // The bank code is a text column, so it is matched as the string '810'.
        Executar("DELETE FROM CDBANCOS WHERE CODBANCO = '810'");
        Executar("DELETE FROM PLANO_CTA_CONTABIL WHERE IDPLANO_CTA_CONTABIL = 81001");
        // FormaPgto seeds payment methods from 81001 upward, each with its own condition row, so
        // the conditions are removed before the methods.
        Executar("DELETE FROM CDCONDFORMA WHERE CODFORMA BETWEEN 81001 AND 81003");
        Executar("DELETE FROM CDFORMAPGTO WHERE CODFORMA BETWEEN 81001 AND 81003");
    }

    /// <summary>The list window the job opened, narrowed to the rows holding texto.</summary>
    private static Form Lista(string titulo, string texto)
    {
        // Last picks the most recently opened window with that title, and it throws when none is
        // open. The search box's text is what narrows the grid to the rows holding texto.
        Form lista = Application.OpenForms.Cast<Form>().Last(f => f.Text == titulo);
        Campo<TextBox>(lista, "txtPesquisa").Text = texto;
        return lista;
    }

    private static string[] Linhas(Form lista)
    {
        // Each row becomes its cells' formatted values joined by '|', so the checks see what the
        // grid shows. For example, "81000|ADM 81000||N" has an empty third cell, which leaves two
        // bars together.
        return Campo<DataGridView>(lista, "GridDados").Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))).ToArray();
    }

    /// <summary>Picks the row holding texto in a search window.</summary>
    private static void Escolher(string texto)
    {
        // One call answers one search window, so the calls must come in the same order as the
        // searches open.
        Janelas.Quando<AdvancedQuery>(q =>
        {
            Campo<TextBox>(q, "txtPesquisa").Text = texto;
            Clicar(q, "btnConfirmar");
        });
    }

    /// <summary>Picks the ledger account id in the ledger chart's picker.</summary>
    private static void EscolherContabil(int id)
    {
        Janelas.Quando<frmRetPlanoContasContabil>(f =>
        {
            // Both Single calls throw unless the picker holds exactly one ListView and exactly one
            // item whose Tag, cast to int, equals id.
            f.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Single(i => (int)i.Tag == id).Selected = true;
            Clicar(f, "btnConfirmar");
        });
    }

    /// <summary>Cadastro › Administradoras: the list shows the rows; Incluir, left empty, names the required fields, then writes the row with its seven lookups; Alterar shows the looked-up names and writes the change.</summary>
    [Fact]
    public void AdministradorasListsIncludesWithItsLookupsAndAlters()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        // Limpar also runs before seeding, so rows left by a run that stopped early can't clash
        // with the inserts below.
        Limpar();
        Executar("INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL) VALUES (81001, 'FORN 81001')");
        Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (81001, 'FORMA 81001')");
        // Two plan accounts are seeded, one to pick for paying and one for receiving, so that the
        // two stored codes can be told apart at 316.
        Executar("INSERT INTO PLANO_CONTAS (IDPLANOCONTAS, CODPLANOCONTAS, DESCRICAO, TIPO_DC) VALUES (81001, '9.81001', 'PAGAR 81001', 'D'), (81002, '9.81002', 'RECEBER 81002', 'C')");
        Executar("INSERT INTO CDCENTROCUSTO (IDCENTROCUSTO, DESCRICAO) VALUES (81001, 'CUSTO 81001')");
        Executar("INSERT INTO CDTEF (IDTEF, DESCRICAO) VALUES (81001, 'TEF 81001')");
        Executar("INSERT INTO CDADMINISTRADORAS (CODADMINISTRADORA, NOME, CODFORN, CODFORMAPGTO, IDTEF, INATIVO) VALUES (81000, 'ADM 81000', 81001, 81001, 81001, 'N')");
        try
        {
            CadAdministradoras.Cadastrar();
            Form lista = Lista("Cadastro de administradoras", "ADM 81000");
            // The grid row is the code, the name, an empty cell and the inactive flag N.
            Assert.Equal(new[] { "81000|ADM 81000||N" }, Linhas(lista));

            // The first btnConfirmar, pressed on an empty form, brings up the required-fields
            // message checked at 315. The seven lookup buttons then each open a search window,
            // which is answered by the Escolher calls below in the same order.
            Janelas.Quando<mdfCadAdministradoras>(f =>
            {
                Clicar(f, "btnConfirmar");
                Campo<TextBox>(f, "txtNome").Text = "ADM 81 INCLUIDA";
                foreach (string botao in new[] { "btnFornecedor", "btnPlanoContasPagar", "btnCentroCustoPagar", "btnFormaPGTO", "btnPlanoContaReceber", "btnCentroCustoReceber", "btnTEF" })
                    Clicar(f, botao);
                // The tax rate is typed with a decimal comma, and 2,5 is stored as 2.50.
                Campo<TextBox>(f, "txtTaxaADM").Text = "2,5";
                Clicar(f, "btnConfirmar");
            });
            Escolher("FORN 81001");
            Escolher("PAGAR 81001");
            Escolher("CUSTO 81001");
            Escolher("FORMA 81001");
            Escolher("RECEBER 81002");
            Escolher("CUSTO 81001");
            Escolher("TEF 81001");
            // Incluir is clicked only after every answer for the edit window and its searches has
            // been registered.
            Clicar(lista, "btnIncluir");
            // The missing fields are named in a single message: the name, the supplier and the
            // payment method.
            Assert.Equal(new[] { "Falta preencher : \n - O nome da adminstradora \n - O fornecedor \n - A forma de pagamento \n" }, Janelas.Mensagens);
            // Traced from the picks: FORN gives CODFORN 81001, PAGAR gives plan 81001, CUSTO gives
            // 81001 on both sides, RECEBER gives 81002, FORMA gives 81001 and TEF gives 81001. The
            // typed rate gives 2.50, and both flags stay N. The CONCAT_WS column order differs
            // from the order in which the buttons are clicked.
            Assert.Equal("81001|81001|81001|81002|81001|81001|81001|2.50|N|N",
                Valor("SELECT CONCAT_WS('|', CODFORN, CODPLANOCONTAPAGAR, CODCENTROCUSTOPAGAR, CODPLANOCONTARECEBER, CODCENTROCUSTORECEBER, CODFORMAPGTO, IDTEF, PERCTAXAADM, INATIVO, ESCRITURA_EFD_ICMS) FROM CDADMINISTRADORAS WHERE NOME = 'ADM 81 INCLUIDA'"));

            // The handler fills this variable while the window is open, and it is read only after
            // Alterar returns.
            string[] mostrado = null;
            Janelas.Quando<mdfCadAdministradoras>(f =>
            {
                // These labels hold the names looked up from the seeded row's codes, not the codes
                // themselves.
                mostrado = new[] { "lblFornecedor", "lblFormaPGTO", "lblTEF" }.Select(n => Campo<Label>(f, n).Text).ToArray();
                Campo<TextBox>(f, "txtNome").Text = "ADM 81000 ALTERADA";
                Clicar(f, "btnConfirmar");
            });
            // The search is set again before Alterar, and the returned window is not kept.
            Lista("Cadastro de administradoras", "ADM 81000");
            Clicar(lista, "btnAlterar");
            Assert.Equal(new[] { "FORN 81001", "FORMA 81001", "TEF 81001" }, mostrado);
            Assert.Equal("ADM 81000 ALTERADA", Valor("SELECT NOME FROM CDADMINISTRADORAS WHERE CODADMINISTRADORA = 81000"));
            lista.Close();
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>Cadastro › Conta Corrente: Incluir of a bank account with its bank lookup and ledger pick writes the row; Alterar shows the bank, the ledger account and the opening balance.</summary>
    [Fact]
    public void ContaCorrenteListsIncludesWithBankAndLedgerAndAlters()
    {
        // The test follows the same steps as the administrators test: start, clear, seed, then
        // clear again in finally.
        Programa.Iniciar();
        Janelas.Iniciar();
        Limpar();
        Executar("INSERT INTO CDBANCOS (CODBANCO, DESCRICAO) VALUES ('810', 'BANCO 810')");
        Executar("INSERT INTO PLANO_CTA_CONTABIL (IDPLANO_CTA_CONTABIL, CODPLANOCONTAS, DESCRICAO, GERA_MOVTO, INATIVO) VALUES (81001, '9.81001', 'CONTABIL 81001', 'S', 'N')");
        // SALDOABERTURA 1234.5 and SALDO 10 are seeded so that Alterar can be checked to show the
        // opening balance and to leave both balances unchanged.
        Executar("INSERT INTO CDCONTACORR (CODCONTA, DESCRICAO, CODBANCO, CONTABANCARIA, IDPLANO_CTA_CONTABIL, SALDOABERTURA, SALDO, INATIVO) VALUES (81000, 'CONTA 81000', '810', 'N', 81001, 1234.5, 10, 'N')");
        try
        {
            CadContaCorrente.Cadastrar();
            Form lista = Lista("Cadastro de conta corrente", "CONTA 81000");
            Assert.Equal(new[] { "81000|CONTA 81000|N" }, Linhas(lista));

            Janelas.Quando<mdfCadContaCorrente>(f =>
            {
                Clicar(f, "btnConfirmar");
                Campo<TextBox>(f, "txtDescricao").Text = "CONTA 81 INCLUIDA";
                // The box is checked before the bank lookup, which makes this a bank account, so
                // the agency and the other banking fields are filled below.
                Campo<CheckBox>(f, "cbContaBancaria").Checked = true;
                Clicar(f, "btnPesqBanco");
                Campo<TextBox>(f, "txtAgencia").Text = "0081";
                Campo<TextBox>(f, "txtContaCorrente").Text = "81001-1";
                Campo<TextBox>(f, "txtEspecieDoc").Text = "DM";
                Campo<TextBox>(f, "txtModalidade").Text = "1";
                Campo<TextBox>(f, "txtConvenio").Text = "81";
                Campo<TextBox>(f, "txtCarteira").Text = "17";
                Campo<TextBox>(f, "txtCodCedente").Text = "8100";
                // The balance is typed with a decimal comma and lands in SALDO as 100.00.
                Campo<TextBox>(f, "txtSaldo").Text = "100,00";
                Clicar(f, "btnPlanoContabilCred");
                Clicar(f, "btnConfirmar");
            });
            // The bank search is answered before the ledger picker, matching the order in which
            // btnPesqBanco and btnPlanoContabilCred are clicked.
            Escolher("BANCO 810");
            EscolherContabil(81001);
            Clicar(lista, "btnIncluir");
            // When the form is confirmed empty, only the description is reported missing.
            Assert.Equal(new[] { "Falta preencher : \n - A Descrição\n" }, Janelas.Mensagens);
            Assert.Equal("810|0081|81001-1|100.00|S|81001|1|81|17|8100|DM|N",
                Valor("SELECT CONCAT_WS('|', CODBANCO, AGENCIA, NRCONTACORR, SALDO, CONTABANCARIA, IDPLANO_CTA_CONTABIL, MODALIDADE, CONVENIO, CARTEIRA, CODCEDENTE, ESPECIEDOC, INATIVO) FROM CDCONTACORR WHERE DESCRICAO = 'CONTA 81 INCLUIDA'"));

            string[] mostrado = null;
            Janelas.Quando<mdfCadContaCorrente>(f =>
            {
                // Campo<Control> is used because txtCodContabil is a text box while the other
                // three are labels. All four are read through Text.
                mostrado = new[] { "lblDescrBanco", "txtCodContabil", "lblDescrPlanoContas", "lblSaldoAbertura" }.Select(n => Campo<Control>(f, n).Text).ToArray();
                Campo<CheckBox>(f, "cbInativo").Checked = true;
                Clicar(f, "btnConfirmar");
            });
            Lista("Cadastro de conta corrente", "CONTA 81000");
            Clicar(lista, "btnAlterar");
            // The opening balance 1234.5 is shown with a dot for thousands and a comma for
            // decimals, as 1.234,50.
            Assert.Equal(new[] { "BANCO 810", "9.81001", "CONTABIL 81001", "1.234,50" }, mostrado);
            // Alterar changes only INATIVO to S, and the two balances and the ledger id stay as
            // they were seeded.
            Assert.Equal("S|1234.50|10.00|81001", Valor("SELECT CONCAT_WS('|', INATIVO, SALDOABERTURA, SALDO, IDPLANO_CTA_CONTABIL) FROM CDCONTACORR WHERE CODCONTA = 81000"));
            lista.Close();
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>
    /// The EFD setting is open only to the card payment method of PARAM_GERAL: chosen there, it is
    /// written as its first letter and shown again when the row is altered.
    /// </summary>
    [Fact]
    public void AdministradorasWritesEfdOnlyForTheCardPaymentMethod()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Limpar();
        // The current card method is kept so that finally can restore it. At 446, a DBNull is
        // written back as NULL and any other value as it stands.
        object cartao = Valor("SELECT COD_FORMA_CARTAO FROM PARAM_GERAL");
        Executar("UPDATE PARAM_GERAL SET COD_FORMA_CARTAO = 81001");
        Executar("INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL) VALUES (81001, 'FORN 81001')");
        Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (81001, 'FORMA 81001')");
        // The row is stored with payment method 0, not the card method 81001, so the EFD group
        // opens disabled.
        Executar("INSERT INTO CDADMINISTRADORAS (CODADMINISTRADORA, NOME, CODFORN, CODFORMAPGTO) VALUES (81000, 'ADM 81000', 81001, 0)");
        try
        {
            bool aberto = true;
            // The window is built directly in Update mode and pointed at row 81000 through
            // ID.CentralObject before Confirmed() is called.
            using (mdfCadAdministradoras form = new mdfCadAdministradoras { StatusForm = enmStatusForm.Update })
            {
                form.ID.CentralObject = 81000;
                Janelas.Quando<mdfCadAdministradoras>(f =>
                {
                    // This is read before btnFormaPGTO, so it reflects the stored method 0. It
                    // must be false (checked at 428).
                    aberto = Campo<GroupBox>(f, "gbConfiguracao").Enabled;
                    Clicar(f, "btnFormaPGTO");
                    // Item 2 is the choice shown back as "Crédito" at 442 and stored as its first
                    // letter, C.
                    Campo<ComboBox>(f, "cmbTipoMovimentacao").SelectedIndex = 2;
                    Clicar(f, "btnConfirmar");
                });
                Escolher("FORMA 81001");
                Assert.True(form.Confirmed());
            }
            Assert.False(aberto);
            Assert.Equal("81001|C", Valor("SELECT CONCAT_WS('|', CODFORMAPGTO, ESCRITURA_EFD_ICMS) FROM CDADMINISTRADORAS WHERE CODADMINISTRADORA = 81000"));

            string mostrado = null;
            using (mdfCadAdministradoras form = new mdfCadAdministradoras { StatusForm = enmStatusForm.Update })
            {
                form.ID.CentralObject = 81000;
                Janelas.Quando<mdfCadAdministradoras>(f =>
                {
                    mostrado = Campo<ComboBox>(f, "cmbTipoMovimentacao").Text;
                    Clicar(f, "btnCancelar");
                });
                // The second opening is only to read the combo box, and it is cancelled, so
                // Confirmed()'s result is ignored.
                form.Confirmed();
            }
            Assert.Equal("Crédito", mostrado);
        }
        finally
        {
            Executar("UPDATE PARAM_GERAL SET COD_FORMA_CARTAO = " + (cartao is DBNull ? "NULL" : cartao));
            Limpar();
        }
    }

    /// <summary>
    /// A bank account needs its bank looked up (the code typed as a number finds the bank of
    /// leading zeros; an unknown code says so) and then each banking field, one message at a time.
    /// </summary>
    [Theory]
    [InlineData("81", "", "Falta preencher : \n - A agencia")]
    [InlineData("819", "txtAgencia", "Banco não encontrado. Favor verificar!|Falta preencher : \n - Código do banco")]
    public void ContaCorrenteAsksForTheBankAndItsFields(string banco, string preenchido, string mensagens)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Limpar();
        // Both codes are removed first, so '081' is the only bank that 81 can find and '819' is
        // surely unknown.
        Executar("DELETE FROM CDBANCOS WHERE CODBANCO IN ('081', '819')");
        Executar("INSERT INTO CDBANCOS (CODBANCO, DESCRICAO) VALUES ('081', 'BANCO 081')");
        try
        {
            string descricao = null;
            using (mdfCadContaCorrente form = new mdfCadContaCorrente())
            {
                Janelas.Quando<mdfCadContaCorrente>(f =>
                {
                    Campo<TextBox>(f, "txtDescricao").Text = "CONTA 81 BANCO";
                    Campo<CheckBox>(f, "cbContaBancaria").Checked = true;
                    TextBox codigo = Campo<TextBox>(f, "txtCodBanco");
                    codigo.Text = banco;
                    // OnKeyDown is protected, so it is invoked by reflection with Return, the same
                    // way as Enter pressed in the code box. This is what runs the bank lookup.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(codigo, new object[] { new KeyEventArgs(Keys.Return) });
                    // For "81" the label shows "BANCO 081" (the typed number finds the zero-padded
                    // code). For "819" it stays empty.
                    descricao = Campo<Label>(f, "lblDescrBanco").Text;
                    if (preenchido != "")
                        Campo<TextBox>(f, preenchido).Text = "0081";
                    Clicar(f, "btnConfirmar");
                    // The confirm above fails on a missing field, so Cancel closes the window and
                    // Confirmed() returns false.
                    Clicar(f, "btnCancelar");
                });
                Assert.False(form.Confirmed());
            }
            Assert.Equal(banco == "81" ? "BANCO 081" : "", descricao);
            // The expected text holds the messages in the order shown, separated by '|'. The "819"
            // case reports the unknown bank and then its code, even with the agency filled.
            Assert.Equal(mensagens.Split('|'), Janelas.Mensagens);
        }
        finally
        {
            Executar("DELETE FROM CDBANCOS WHERE CODBANCO = '081'");
            Limpar();
        }
    }

    /// <summary>
    /// Opens the payment method window on the methods formas, stored as 81001 on with one condition each
    /// (a name ending in * without), runs passo on it and confirms; the window is returned.
    /// </summary>
    private static frmFormaPgto FormaPgto(string descricao, Action<frmFormaPgto> passo, params string[] formas)
    {
        // Method i is stored as 81001 + i with its '*' trimmed. For example, "FORMA 81001" and
        // "FORMA 81002*" give 81001 with condition 1 and 81002 with none.
        for (int i = 0; i < formas.Length; i++)
        {
            Executar("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (" + (81001 + i) + ", '" + formas[i].TrimEnd('*') + "')");
            if (!formas[i].EndsWith("*"))
                Executar("INSERT INTO CDCONDFORMA (CODFORMA, CODCOND) VALUES (" + (81001 + i) + ", 1)");
        }
        frmFormaPgto form = new frmFormaPgto(descricao, 10, "Valor Informado");
        Janelas.Quando<frmFormaPgto>(f =>
        {
            passo(f);
            Clicar(f, "btnConfirmar");
            // If btnConfirmar did not close the window with OK, it is cancelled, so Confirmed()
            // returns either way and the window's fields can still be read.
            if (f.DialogResult != DialogResult.OK)
                Clicar(f, "btnCancelar");
        });
        form.Confirmed();
        return form;
    }

    /// <summary>The payment method named by the caller is the one preselected, and its code is returned.</summary>
    [Fact]
    public void FormaPgtoPreselectsTheNamedMethod()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Limpar();
        try
        {
            string mostrado = null;
            // Of the two methods, the name passed in is the one already shown when the window
            // opens, and its code is 81002.
            frmFormaPgto form = FormaPgto("FORMA 81002", f => mostrado = Campo<ComboBox>(f, "cbxFormaPgto").Text, "FORMA 81001", "FORMA 81002");
            Assert.Equal("FORMA 81002", mostrado);
            Assert.Equal(81002, form.codForma);
            Assert.Empty(Janelas.Mensagens);
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>An administrator picked for one method is not returned once the user switches to a method without administrators.</summary>
    [Fact]
    public void FormaPgtoForgetsTheAdministratorOfTheEarlierMethod()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Limpar();
        Executar("INSERT INTO CDADMINISTRADORAS (CODADMINISTRADORA, NOME, CODFORMAPGTO, INATIVO) VALUES (81000, 'ADM 81000', 81001, 'N')");
        try
        {
            frmFormaPgto form = FormaPgto("", f =>
            {
                ComboBox formas = Campo<ComboBox>(f, "cbxFormaPgto");
                // The administrator at index 0 is the seeded ADM 81000, which is tied to method
                // 81001. The switch to 81002, which has no administrators, must leave codAdmin at
                // 0.
                formas.SelectedIndex = formas.Items.IndexOf("FORMA 81001");
                Campo<ComboBox>(f, "cbxAdmin").SelectedIndex = 0;
                formas.SelectedIndex = formas.Items.IndexOf("FORMA 81002");
            }, "FORMA 81001", "FORMA 81002");
            Assert.Equal("FORMA 81002|81002|0", form.DescricaoForma + "|" + form.codForma + "|" + form.codAdmin);
            Assert.Empty(Janelas.Mensagens);
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>Cash is confirmed with its code, also when it has no conditions or its stored name has spaces around it.</summary>
    [Theory]
    [InlineData("DINHEIRO*")]
    [InlineData(" DINHEIRO ")]
    public void FormaPgtoConfirmsCash(string dinheiro)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Limpar();
        try
        {
            // TrimEnd only cuts '*', so " DINHEIRO " is stored with its spaces, while "DINHEIRO*"
            // is stored as DINHEIRO with no condition. Both are method 81002.
            frmFormaPgto form = FormaPgto("DINHEIRO", f => { }, "FORMA 81001", dinheiro);
            Assert.Equal(81002, form.codForma);
            Assert.Empty(Janelas.Mensagens);
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>A method that is not in the list (it has no conditions) is confirmed without the code of another method.</summary>
    [Fact]
    public void FormaPgtoReturnsNoOtherCodeForAnUnlistedMethod()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Limpar();
        try
        {
            // 81002 has no condition, so it is not listed. The passed name is kept and the code
            // stays 0, not 81001.
            frmFormaPgto form = FormaPgto("FORMA 81002", f => { }, "FORMA 81001", "FORMA 81002*");
            Assert.Equal("FORMA 81002|0", form.DescricaoForma + "|" + form.codForma);
            Assert.Empty(Janelas.Mensagens);
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>Cadastro › Moedas: Incluir names the required fields, then writes the currency; Alterar shows it and writes the change.</summary>
    [Fact]
    public void MoedasListsIncludesAndAlters()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        // Currencies are not covered by Limpar, so this test deletes its own rows before and
        // after.
        Executar("DELETE FROM CDMOEDA WHERE CODMOEDA = 81000 OR DESCRICAO LIKE 'MOEDA 81%'");
        Executar("INSERT INTO CDMOEDA (CODMOEDA, DESCRICAO, CIFRAOMOEDA, VLRMOEDA, INATIVO) VALUES (81000, 'MOEDA 81000', 'M$', 1.5, 'N')");
        try
        {
            CadMoeda.Cadastrar();
            Form lista = Lista("Cadastro de Moedas", "MOEDA 81000");
            // VLRMOEDA 1.5 is shown with four decimals and a decimal comma, as 1,5000.
            Assert.Equal(new[] { "81000|MOEDA 81000|M$|1,5000|N" }, Linhas(lista));

            Janelas.Quando<frmCadMoeda>(f =>
            {
                Clicar(f, "btnConfirmar");
                Campo<TextBox>(f, "txtDescricao").Text = "MOEDA 81 INCLUIDA";
                Campo<TextBox>(f, "txtCifrao").Text = "US$";
                // The value is typed with a decimal comma and stored as 5.4321, checked at 631.
                Campo<TextBox>(f, "txtVlrMoeda").Text = "5,4321";
                Clicar(f, "btnConfirmar");
            });
            Clicar(lista, "btnIncluir");
            Assert.Equal(new[] { "Falta preencher : \n - A Descrição \n - O Cifrão \n" }, Janelas.Mensagens);
            Assert.Equal("US$|5.4321|N", Valor("SELECT CONCAT_WS('|', CIFRAOMOEDA, VLRMOEDA, INATIVO) FROM CDMOEDA WHERE DESCRICAO = 'MOEDA 81 INCLUIDA'"));

            string mostrado = null;
            Janelas.Quando<frmCadMoeda>(f =>
            {
                mostrado = Campo<TextBox>(f, "txtCifrao").Text;
                // Checking Inativo on Alterar stores S, checked at 643.
                Campo<CheckBox>(f, "chkInativo").Checked = true;
                Clicar(f, "btnConfirmar");
            });
            Lista("Cadastro de Moedas", "MOEDA 81000");
            Clicar(lista, "btnAlterar");
            Assert.Equal("M$", mostrado);
            Assert.Equal("S", Valor("SELECT INATIVO FROM CDMOEDA WHERE CODMOEDA = 81000"));
            lista.Close();
        }
        finally
        {
            Executar("DELETE FROM CDMOEDA WHERE CODMOEDA = 81000 OR DESCRICAO LIKE 'MOEDA 81%'");
        }
    }

    /// <summary>Cadastro › Moedas: Consultar opens the chosen currency in its form.</summary>
    [Fact]
    public void MoedasConsultarOpensTheChosenRow()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Executar("DELETE FROM CDMOEDA WHERE CODMOEDA = 81000");
        Executar("INSERT INTO CDMOEDA (CODMOEDA, DESCRICAO, CIFRAOMOEDA, VLRMOEDA, INATIVO) VALUES (81000, 'MOEDA 81000', 'M$', 1.5, 'N')");
        try
        {
            CadMoeda.Cadastrar();
            Form lista = Lista("Cadastro de Moedas", "MOEDA 81000");
            string mostrado = null;
            Janelas.Quando<frmCadMoeda>(f =>
            {
                mostrado = Campo<TextBox>(f, "txtDescricao").Text;
                Clicar(f, "btnCancelar");
            });
            // The handler only reads the description and cancels, so Consultar must write nothing
            // and show no message.
            Clicar(lista, "btnConsultar");
            lista.Close();

            Assert.Equal("MOEDA 81000", mostrado);
            Assert.Empty(Janelas.Mensagens);
        }
        finally
        {
            Executar("DELETE FROM CDMOEDA WHERE CODMOEDA = 81000");
        }
    }

    /// <summary>Cadastro › Centro de Custos and › Situação de Titulos Financeiros: list, Incluir (the description is required) and Alterar.</summary>
    [Theory]
    [InlineData("CDCENTROCUSTO", "IDCENTROCUSTO", "Centros de Custo")]
    [InlineData("CDSIT_TITULO", "CODSIT_TITULO", "Situações de Títulos Financeiros")]
    public void CentroDeCustosAndSituacoesListIncludeAndAlter(string tabela, string chave, string titulo)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Executar("DELETE FROM " + tabela + " WHERE " + chave + " = 81000 OR DESCRICAO LIKE 'REG 81%'");
        Executar("INSERT INTO " + tabela + " (" + chave + ", DESCRICAO) VALUES (81000, 'REG 81000')");
        try
        {
            // The table name picks which register's list to open. The tests otherwise share every
            // step.
            if (tabela == "CDCENTROCUSTO")
                WELRARIO.Centro_de_Custos.CadCentroCusto.Cadastrar();
            else
                WELRARIO.Situacao_Financeira.CadSituacaoFinanceira.Cadastrar();
            Form lista = Lista("Cadastro de " + titulo, "REG 81000");
            // Only the first 15 characters are compared: "81000|REG 81000" is 5 + 1 + 9 = 15, so
            // any further columns are ignored.
            Assert.Equal("81000|REG 81000", Linhas(lista).Single().Substring(0, 15));

            Janelas.Quando<mdlBaseEdit>(f =>
            {
                Clicar(f, "btnConfirmar");
                // In this shared edit window, the description box is named DESCRICAO.
                Campo<TextBox>(f, "DESCRICAO").Text = "REG 81 INCLUIDO";
                Clicar(f, "btnConfirmar");
            });
            Clicar(lista, "btnIncluir");
            Assert.Equal(new[] { "Informe Descrição." }, Janelas.Mensagens);
            // COUNT(*) comes back as a long, so the expected value is 1L. An int 1 would not equal
            // the boxed long.
            Assert.Equal(1L, Valor("SELECT COUNT(*) FROM " + tabela + " WHERE DESCRICAO = 'REG 81 INCLUIDO'"));

            Janelas.Quando<mdlBaseEdit>(f =>
            {
                Campo<TextBox>(f, "DESCRICAO").Text = "REG 81000 ALTERADO";
                Clicar(f, "btnConfirmar");
            });
            Lista("Cadastro de " + titulo, "REG 81000");
            Clicar(lista, "btnAlterar");
            Assert.Equal("REG 81000 ALTERADO", Valor("SELECT DESCRICAO FROM " + tabela + " WHERE " + chave + " = 81000"));
            lista.Close();
        }
        finally
        {
            Executar("DELETE FROM " + tabela + " WHERE " + chave + " = 81000 OR DESCRICAO LIKE 'REG 81%'");
        }
    }

    /// <summary>Cadastro › Histórico de Contas: Incluir names the required fields, then writes the history with the ledger account picked; Alterar shows the account.</summary>
    [Fact]
    public void HistoricoDeContasListsIncludesWithLedgerAndAlters()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Limpar();
        Executar("INSERT INTO PLANO_CTA_CONTABIL (IDPLANO_CTA_CONTABIL, CODPLANOCONTAS, DESCRICAO, GERA_MOVTO, INATIVO) VALUES (81001, '9.81001', 'CONTABIL 81001', 'S', 'N')");
        Executar("INSERT INTO CDHISTORICOCONTAS (IDHISTORICOCONTAS, HISTORICO, IDPLANO_CTA_CONTABIL, INATIVO) VALUES (81000, 'HIST 81000', 81001, 'N')");
        try
        {
            CadHistoricoContas.Cadastrar();
            Form lista = Lista("Cadastro de Histórico de Contas", "HIST 81000");
            Assert.Equal(new[] { "81000|HIST 81000" }, Linhas(lista));

            Janelas.Quando<frmCadHistoricoContas>(f =>
            {
                Clicar(f, "btnConfirmar");
                Campo<TextBox>(f, "txtDescricao").Text = "HIST 81 INCLUIDO";
                Clicar(f, "btnPlanoContabil");
                Clicar(f, "btnConfirmar");
            });
            EscolherContabil(81001);
            Clicar(lista, "btnIncluir");
            // This message puts the ledger account before the description and has no line break
            // between them.
            Assert.Equal(new[] { "Falta preencher : \n- Código de Plano de Conta Contábil! - A Descricao do Historico!" }, Janelas.Mensagens);
            // The picked ledger account 81001 is stored and the row is written as active.
            Assert.Equal("81001|N", Valor("SELECT CONCAT_WS('|', IDPLANO_CTA_CONTABIL, INATIVO) FROM CDHISTORICOCONTAS WHERE HISTORICO = 'HIST 81 INCLUIDO'"));

            string mostrado = null;
            Janelas.Quando<frmCadHistoricoContas>(f =>
            {
                mostrado = Campo<Label>(f, "lblDescricaoContabil").Text;
                Campo<TextBox>(f, "txtDescricao").Text = "HIST 81000 ALTERADO";
                Clicar(f, "btnConfirmar");
            });
            Lista("Cadastro de Histórico de Contas", "HIST 81000");
            Clicar(lista, "btnAlterar");
            // The label shows the ledger account's description, looked up from the stored id
            // 81001.
            Assert.Equal("CONTABIL 81001", mostrado);
            Assert.Equal("HIST 81000 ALTERADO", Valor("SELECT HISTORICO FROM CDHISTORICOCONTAS WHERE IDHISTORICOCONTAS = 81000"));
            lista.Close();
        }
        finally
        {
            Limpar();
        }
    }
}

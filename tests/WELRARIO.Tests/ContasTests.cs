/*
 * Drives the Contas windows through their controls and then checks the rows and balances they
 * leave in the database. Each test starts the program and Janelas, and Criar seeds accounts 84001
 * and 84002 and payment form 84001. The test registers its handlers with Janelas.Quando before the
 * call that opens the window, then reads results back with Valor. The finally block calls Limpar,
 * which deletes the rows keyed 84000–84999 in the seeded tables so that one test's data never
 * reaches the next. Lancamento inserts entries straight into LANC_CONTAS, while Lancar goes
 * through frmLancCtaCorrente as a user would.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Kcms.Controls;
using Kcms.Solus;
using Kcms.Solus.Financeiro.UI;
using WELRARIO;
using WELRARIO.Contas;
using Xunit;
using static Acoes;

/// <summary>The Contas menu's jobs: entries, consultation, compensation, transfer and the entry list with reversals.</summary>
public class ContasTests
{
    /// <summary>
    /// Last with a predicate picks the most recently opened form whose title matches exactly, so an
    /// older window with the same title is passed over; it throws if no open form has that title.
    /// </summary>
    private static Form Lista(string titulo)
    {
        return Application.OpenForms.Cast<Form>().Last(f => f.Text == titulo);
    }

    /// <summary>Runs the form's Leave handler of a field, as leaving the field does.</summary>
    private static void Sair(Form form, string campo)
    {
        // The handler name is built as the field name plus "_Leave" and run with the form as
        // sender, because leaving focus is never simulated; without this call whatever the window
        // loads on leave, such as the account's description, would not be there.
        Chamar(form, campo + "_Leave", form, EventArgs.Empty);
    }

    /// <summary>
    /// Puts the grid's current cell on the row whose first cell converts to id, which makes it the
    /// row that btnAlterar acts on; Single throws when no row or more than one row has that id.
    /// </summary>
    private static void Selecionar(Form lista, int id)
    {
        DataGridView grade = Campo<DataGridView>(lista, "GridDados");
        grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == id).Cells[0];
    }

    /// <summary>An entry of account 84001 of 100,00, moved and due yesterday.</summary>
    private static void Lancamento(int id, string tipo, string baixado)
    {
        // The id is both the key and part of the history text ("LANC 84001"). The account is
        // always 84001, so a test that needs another account updates the row afterwards. Both
        // dates are CURRENT_DATE - 1 so the entry falls inside any search that starts a few days
        // back.
        Global.Dados.db.ToModify("INSERT INTO LANC_CONTAS (IDLANCCONTAS, CODCONTA, CODFORMA, DTMOVTO, DTPGTO, TIPOTRANS, BAIXADO, HISTORICO, VLRTOTAL, ESTORNOS) VALUES (" +
            id + ", 84001, 84001, CURRENT_DATE - 1, CURRENT_DATE - 1, '" + tipo + "', '" + baixado + "', 'LANC " + id + "', 100, 'N')");
    }

    /// <summary>Accounts 84001 (balance 1.000,00) and 84002 (balance 50,00) and payment form 84001, which moves accounts.</summary>
    private static void Criar()
    {
        // Runs Limpar first so rows left by an interrupted run cannot collide with the keys
        // inserted next.
        Limpar();
        // Every balance the tests expect is worked from these two: 1000 for 84001 and 50 for
        // 84002.
        Global.Dados.db.ToModify("INSERT INTO CDCONTACORR (CODCONTA, DESCRICAO, SALDO, INATIVO) VALUES (84001, 'BANCO 84001', 1000, 'N'), (84002, 'CAIXA 84002', 50, 'N')");
        Global.Dados.db.ToModify("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO, MOVI_CONTA, INATIVO) VALUES (84001, 'DEPOSITO 84001', 'S', 'N')");
    }

    private static void Limpar()
    {
        // Rateios go first because the subquery finds them through the entries, which must still
        // exist when it runs.
        Global.Dados.db.ToModify("DELETE FROM LANC_CONTAS_RATEIOS WHERE IDLANCCONTAS IN (SELECT IDLANCCONTAS FROM LANC_CONTAS WHERE CODCONTA BETWEEN 84000 AND 84999)");
        Global.Dados.db.ToModify("DELETE FROM LANC_CONTAS WHERE CODCONTA BETWEEN 84000 AND 84999");
        Global.Dados.db.ToModify("DELETE FROM CDCONTACORR WHERE CODCONTA BETWEEN 84000 AND 84999");
        Global.Dados.db.ToModify("DELETE FROM CDFORMAPGTO WHERE CODFORMA BETWEEN 84000 AND 84999");
        Global.Dados.db.ToModify("DELETE FROM PLANO_CONTAS WHERE IDPLANOCONTAS BETWEEN 84000 AND 84999");
        Global.Dados.db.ToModify("DELETE FROM CDCENTROCUSTO WHERE IDCENTROCUSTO BETWEEN 84000 AND 84999");
    }

    /// <summary>Incluir in Contas › Lançamento: an entry of 150,00 of account 84001, "TARIFA 84001", its dates left as the window gives them.</summary>
    private static void Lancar(string tipo, bool compensado)
    {
        // Only registers the handler; the caller must still open the window, which these tests do
        // with the list's btnIncluir.
        Janelas.Quando<frmLancCtaCorrente>(f =>
        {
            ComboBox conta = Campo<ComboBox>(f, "cmbConta");
            // Single throws if account 84001 is not in the combo, for instance when Criar has not
            // run.
            conta.SelectedItem = conta.Items.Cast<ContasCorrentes>().Single(c => c.CodConta == 84001);
            ComboBox forma = Campo<ComboBox>(f, "cmbFormaPgto");
            forma.SelectedItem = forma.Items.Cast<ItemCmb>().Single(i => i.Codigo == 84001);
            // "D" ticks debit; any other value ticks credit.
            Campo<RadioButton>(f, tipo == "D" ? "rbDebito" : "rbCredito").Checked = true;
            Campo<kcmTextBox>(f, "txtValor").AsDecimal = 150;
            Campo<ComboBox>(f, "cmbHistorico").Text = "TARIFA 84001";
            Campo<CheckBox>(f, "cbCompensado").Checked = compensado;
            Campo<Button>(f, "btnConfirmar").PerformClick();
        });
    }

    /// <summary>
    /// Expected balance from 1000: a compensated debit gives 1000 - 150 = 850, a compensated credit
    /// gives 1000 + 150 = 1150, and an entry left uncompensated leaves the balance at 1000.
    /// </summary>
    [Theory]
    [InlineData(true, "D", 850)]
    [InlineData(true, "C", 1150)]
    [InlineData(false, "D", 1000)]
    public void LancamentoGravaOLancamentoEOSaldoDaContaQuandoCompensado(bool compensado, string tipo, decimal saldo)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Criar();
        try
        {
            Lancar(tipo, compensado);
            // Opens the entry list; Lista then finds it by title, and its btnIncluir opens
            // frmLancCtaCorrente, where the handler registered by Lancar fills it.
            CadLancContas.Cadastrar();
            Form lista = Lista("Lançamento de Contas");
            Campo<Button>(lista, "btnIncluir").PerformClick();
            DataGridView grade = Campo<DataGridView>(lista, "GridDados");
            // Column 1 of the grid carries the history text, so the new entry must be listed right
            // after it is saved.
            Assert.Contains(grade.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[1].Value == "TARIFA 84001");
            lista.Close();

            // Janelas.Mensagens holds the messages shown during the test; an empty list means the
            // save raised no warning.
            Assert.Empty(Janelas.Mensagens);
            Assert.Equal(tipo, Valor("SELECT TIPOTRANS FROM LANC_CONTAS WHERE CODCONTA = 84001 AND HISTORICO = 'TARIFA 84001'"));
            // These queries filter on the account only and rely on Limpar and Criar having left
            // exactly one entry of 84001.
            Assert.Equal(compensado ? "S" : "N", Valor("SELECT BAIXADO FROM LANC_CONTAS WHERE CODCONTA = 84001"));
            // Assert.Equal on an object compares the boxed value, so VLRTOTAL must come back as a
            // decimal to equal 150m; the count in the next test must likewise come back as a long
            // to equal 0L.
            Assert.Equal(150m, Valor("SELECT VLRTOTAL FROM LANC_CONTAS WHERE CODCONTA = 84001"));
            Assert.Equal(saldo, Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 84001"));
        }
        finally
        {
            Limpar();
        }
    }

    [Fact]
    public void LancamentoSemOsCamposPedeOsQueFaltamENaoGrava()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Criar();
        try
        {
            bool aberta = false;
            Janelas.Quando<frmLancCtaCorrente>(f =>
            {
                Campo<Button>(f, "btnConfirmar").PerformClick();
                // A DialogResult still at None after Confirmar means validation kept the form open
                // instead of closing it.
                aberta = f.DialogResult == DialogResult.None;
                // Cancelar closes the window, so the list's btnIncluir returns and the test can go
                // on.
                Campo<Button>(f, "btnCancelar").PerformClick();
            });
            CadLancContas.Cadastrar();
            Form lista = Lista("Lançamento de Contas");
            Campo<Button>(lista, "btnIncluir").PerformClick();
            lista.Close();

            Assert.True(aberta);
            // One message lists every missing field in a fixed order, each as " - " plus its text
            // plus "\n".
            Assert.Equal(new[] { "Falta preencher : \n - A conta corrente \n - A forma de pagamento \n - O tipo (crédito ou débito) \n - O valor \n" }, Janelas.Mensagens);
            Assert.Equal(0L, Valor("SELECT COUNT(*) FROM LANC_CONTAS WHERE CODCONTA BETWEEN 84000 AND 84999"));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>A debit entered and not compensated is due to clear today, so the consultation counts it among the debits to compensate.</summary>
    [Fact]
    public void ConsultaSomaAosDebitosACompensarODebitoLancadoSemCompensar()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Criar();
        try
        {
            Lancar("D", false);
            CadLancContas.Cadastrar();
            Form lista = Lista("Lançamento de Contas");
            Campo<Button>(lista, "btnIncluir").PerformClick();
            lista.Close();
            string bloqueado = null;
            Janelas.Quando<frmConsultaLancCtaCorrente>(f =>
            {
                Campo<TextBox>(f, "txtCodConta").Text = "84001";
                // The account code is taken only when the field is left, so Sair must run before
                // Pesquisar.
                Sair(f, "txtCodConta");
                Campo<Button>(f, "btnPesquisar").PerformClick();
                bloqueado = Campo<TextBox>(f, "txtBloqueado").Text;
                f.Close();
            });
            // The test opens the consultation modally itself; the handler's f.Close ends
            // ShowDialog.
            using (frmConsultaLancCtaCorrente frm = new frmConsultaLancCtaCorrente())
                frm.ShowDialog();

            Assert.Empty(Janelas.Mensagens);
            Assert.Equal("150,00", bloqueado);
        }
        finally
        {
            Limpar();
        }
    }

    [Fact]
    public void ConsultaListaOsLancamentosDaContaEOsTotais()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Criar();
        try
        {
            // Two entries dated yesterday: 84001 a compensated credit and 84002 an open debit,
            // both of 100. Neither goes through a window, so the account balance stays at 1000.
            Lancamento(84001, "C", "S");
            Lancamento(84002, "D", "N");
            ListView lista = null;
            string[] totais = null;
            Janelas.Quando<frmConsultaLancCtaCorrente>(f =>
            {
                Campo<TextBox>(f, "txtCodConta").Text = "84001";
                Sair(f, "txtCodConta");
                // Starting the search seven days back takes in both entries, which are dated
                // yesterday.
                Campo<DateTimePicker>(f, "dtInicio").Value = DateTime.Today.AddDays(-7);
                Campo<Button>(f, "btnPesquisar").PerformClick();
                lista = Campo<ListView>(f, "lstLancamentos");
                totais = new[] { "lblConta", "txtCreditos", "txtDebitos", "txtBloqueado", "txtSaldoAtual" }.Select(c => Campo<Control>(f, c).Text).ToArray();
                f.Close();
            });
            using (frmConsultaLancCtaCorrente frm = new frmConsultaLancCtaCorrente())
                frm.ShowDialog();

            Assert.Empty(Janelas.Mensagens);
            Assert.Equal(new[] { "84001", "84002" }, lista.Items.Cast<ListViewItem>().Select(i => i.Text));
            // Expected totals: credits 100,00 from the compensated credit, debits 0,00, to
            // compensate 100,00 from the open debit, and the current balance 1.000,00 straight
            // from CDCONTACORR.
            Assert.Equal(new[] { "BANCO 84001", "100,00", "0,00", "100,00", "1.000,00" }, totais);
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>Only the ticked entry is settled, with the balance it leaves, and the account takes that balance; the form stays open for the next search.</summary>
    [Fact]
    public void CompensarBaixaSoOsLancamentosMarcadosEAtualizaOSaldo()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Criar();
        try
        {
            // Two open debits of 100 on 84001; the search should find both, and only 84001 is left
            // ticked.
            Lancamento(84001, "D", "N");
            Lancamento(84002, "D", "N");
            int achados = 0;
            bool aberta = false;
            Janelas.Quando<CompensarConta>(f =>
            {
                Campo<TextBox>(f, "txtCodConta").Text = "84001";
                Campo<RadioButton>(f, "rbDebito").Checked = true;
                Campo<Button>(f, "btnPesquisar").PerformClick();
                ListView lista = Campo<ListView>(f, "lstBaixa");
                achados = lista.Items.Count;
                lista.Items.Cast<ListViewItem>().Single(i => i.Text == "84002").Checked = false;
                Campo<Button>(f, "btnConfirmar").PerformClick();
                // The form must still be visible with no DialogResult after Confirmar, so a new
                // search can follow.
                aberta = f.Visible && f.DialogResult == DialogResult.None;
                f.Close();
            });
            // Answers Yes to the batch-settlement confirmation that Confirmar asks.
            Janelas.Responder(DialogResult.Yes);
            using (CompensarConta frm = new CompensarConta())
                frm.ShowDialog();

            Assert.Equal(2, achados);
            Assert.Equal(new[] { "Tem certeza que deseja realizar uma baixa em lote no valor de R$ 100,00" }, Janelas.Mensagens);
            Assert.True(aberta);
            Assert.Equal("S", Valor("SELECT BAIXADO FROM LANC_CONTAS WHERE IDLANCCONTAS = 84001"));
            // 1000 - 100 = 900 is written both on the settled entry's SALDO and on the account.
            Assert.Equal(900m, Valor("SELECT SALDO FROM LANC_CONTAS WHERE IDLANCCONTAS = 84001"));
            Assert.Equal("N", Valor("SELECT BAIXADO FROM LANC_CONTAS WHERE IDLANCCONTAS = 84002"));
            Assert.Equal(900m, Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 84001"));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>After a compensation whose search again finds nothing, a second Confirmar has nothing to settle.</summary>
    [Fact]
    public void CompensarDeNovoNaoBaixaOsJaCompensados()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Criar();
        try
        {
            Lancamento(84001, "D", "N");
            string total = null;
            Janelas.Quando<CompensarConta>(f =>
            {
                Campo<TextBox>(f, "txtCodConta").Text = "84001";
                Campo<Button>(f, "btnPesquisar").PerformClick();
                Campo<Button>(f, "btnConfirmar").PerformClick();
                // The second Confirmar runs after the first has cleared the search. No second
                // confirmation message appears even though a second Yes is queued, and the balance
                // stays at 900 rather than 800.
                Campo<Button>(f, "btnConfirmar").PerformClick();
                total = Campo<TextBox>(f, "txtTotalAPagar").Text;
                f.Close();
            });
            Janelas.Responder(DialogResult.Yes);
            Janelas.Responder(DialogResult.Yes);
            using (CompensarConta frm = new CompensarConta())
                frm.ShowDialog();

            Assert.Equal(new[] { "Tem certeza que deseja realizar uma baixa em lote no valor de R$ 100,00" }, Janelas.Mensagens);
            Assert.Equal("0,00", total);
            Assert.Equal(900m, Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 84001"));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>Searched with no account, entries of two accounts are settled, each on its own account's balance.</summary>
    [Fact]
    public void CompensarSemContaAtualizaOSaldoDaContaDeCadaLancamento()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Criar();
        try
        {
            Lancamento(84001, "D", "N");
            Lancamento(84002, "D", "N");
            // Moves the second entry to account 84002, so the two entries belong to different
            // accounts.
            Global.Dados.db.ToModify("UPDATE LANC_CONTAS SET CODCONTA = 84002 WHERE IDLANCCONTAS = 84002");
            Janelas.Quando<CompensarConta>(f =>
            {
                // Searching by payment form alone, with no account, finds both entries, so the
                // batch total is 200.
                Campo<TextBox>(f, "txtCodFormaPGTO").Text = "84001";
                Campo<Button>(f, "btnPesquisar").PerformClick();
                Campo<Button>(f, "btnConfirmar").PerformClick();
                f.Close();
            });
            Janelas.Responder(DialogResult.Yes);
            using (CompensarConta frm = new CompensarConta())
                frm.ShowDialog();

            Assert.Equal(new[] { "Tem certeza que deseja realizar uma baixa em lote no valor de R$ 200,00" }, Janelas.Mensagens);
            Assert.Equal(900m, Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 84001"));
            // Each entry is settled on its own account: 1000 - 100 = 900 for 84001 and 50 - 100 =
            // -50 for 84002, and the -50 is also written on the entry.
            Assert.Equal(-50m, Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 84002"));
            Assert.Equal(-50m, Valor("SELECT SALDO FROM LANC_CONTAS WHERE IDLANCCONTAS = 84002"));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>Contas › Transferência from origem to the other account; antes runs once both balances are shown.</summary>
    private static void Transferir(int origem, decimal valor, Action antes = null)
    {
        // The destination is always the other seeded account. Each code field's Leave handler is
        // run so the window loads that account or form.
        Janelas.Quando<TransferenciaConta>(f =>
        {
            Campo<TextBox>(f, "txtCodContaOrigem").Text = origem.ToString();
            Sair(f, "txtCodContaOrigem");
            Campo<TextBox>(f, "txtCodContaDestino").Text = (origem == 84001 ? 84002 : 84001).ToString();
            Sair(f, "txtCodContaDestino");
            Campo<TextBox>(f, "txtCodFormaPGTO").Text = "84001";
            Sair(f, "txtCodFormaPGTO");
            // The amount is typed as text in the current culture's number format.
            Campo<TextBox>(f, "txtVlrTransferencia").Text = valor.ToString("#,##0.00");
            // antes runs after the fields are filled and before Confirmar, while the window still
            // shows the balances it loaded.
            antes?.Invoke();
            Campo<Button>(f, "btnConfirmar").PerformClick();
            f.Close();
        });
    }

    [Fact]
    public void TransferenciaDebitaAOrigemECreditaODestino()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Criar();
        try
        {
            // Another user's entry moves both balances after the window has shown them.
            Transferir(84001, 300, () => Global.Dados.db.ToModify("UPDATE CDCONTACORR SET SALDO = SALDO + 100 WHERE CODCONTA IN (84001, 84002)"));
            using (TransferenciaConta frm = new TransferenciaConta())
                frm.ShowDialog();

            Assert.Equal(new[] { "Processo de transferência realizado com sucesso" }, Janelas.Mensagens);
            Assert.Equal(800m, Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 84001"));
            Assert.Equal(450m, Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 84002"));
            Assert.Equal("D", Valor("SELECT TIPOTRANS FROM LANC_CONTAS WHERE CODCONTA = 84001 AND VLRTOTAL = 300 AND BAIXADO = 'S'"));
            Assert.Equal("C", Valor("SELECT TIPOTRANS FROM LANC_CONTAS WHERE CODCONTA = 84002 AND VLRTOTAL = 300 AND BAIXADO = 'S'"));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>A transfer above the source's balance goes on only with an administrator's login.</summary>
    [Theory]
    [InlineData(true, -50, 2)]
    [InlineData(false, 50, 0)]
    public void TransferenciaSemSaldoPedeOAdministrador(bool autoriza, decimal saldo, long lancamentos)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Criar();
        try
        {
            // Account 84002 holds 50, so a transfer of 100 exceeds its balance.
            Transferir(84002, 100);
            // The login window opens during the transfer's Confirmar, so its handler is registered
            // before the transfer window is shown.
            Janelas.Quando<LoginAdm>(l =>
            {
                Campo<TextBox>(l, "txtUsuario").Text = "ADMIN";
                Campo<TextBox>(l, "txtSenha").Text = "admin";
                Campo<Button>(l, autoriza ? "btnConfirmar" : "btnCancelar").PerformClick();
            });
            using (TransferenciaConta frm = new TransferenciaConta())
                frm.ShowDialog();

            Assert.StartsWith("O saldo da conta de origem é insuficiente", Janelas.Mensagens[0]);
            // Authorised: 50 - 100 = -50, plus a debit and a credit entry (2 rows). Refused: the
            // balance stays at 50 and no entry is written.
            Assert.Equal(saldo, Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 84002"));
            Assert.Equal(lancamentos, Valor("SELECT COUNT(*) FROM LANC_CONTAS WHERE CODCONTA BETWEEN 84001 AND 84002"));
        }
        finally
        {
            Limpar();
        }
    }

    /// <summary>
    /// The list of Estornos shows the ESTORNOS column; a settled entry is not opened for editing, an
    /// open one is edited in mdfLancCtaCorrente: compensated with a rateio of its whole value.
    /// </summary>
    [Fact]
    public void EstornosBloqueiaOsCompensadosEAlteraOsAbertos()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Criar();
        try
        {
            Lancamento(84001, "D", "N");
            Lancamento(84002, "D", "S");
            // The cost centre and the plan account give the rateio window something to choose.
            Global.Dados.db.ToModify("INSERT INTO CDCENTROCUSTO (IDCENTROCUSTO, DESCRICAO, INATIVO) VALUES (84001, 'CUSTO 84001', 'N')");
            Global.Dados.db.ToModify("INSERT INTO PLANO_CONTAS (IDPLANOCONTAS, CODPLANOCONTAS, DESCRICAO, INATIVO, TIPO_DC, GERA_MOVTO) VALUES (84001, '8.4001', 'TARIFAS 84001', 'N', 'D', 'S')");
            Janelas.Quando<mdfLancCtaCorrente>(f =>
            {
                Campo<CheckBox>(f, "cbCompensado").Checked = true;
                // Registered inside the editor's handler so that it is in place before
                // btnIncluirRateio opens DadosRateios.
                Janelas.Quando<DadosRateios>(r =>
                {
                    // The combos are taken by their order in Controls: the first is the cost
                    // centre and the second the plan account.
                    ComboBox[] combos = r.Controls.OfType<ComboBox>().ToArray();
                    combos[0].SelectedIndex = combos[0].Items.IndexOf("CUSTO 84001");
                    combos[1].SelectedIndex = combos[1].Items.IndexOf("8.4001 - TARIFAS 84001");
                    Campo<Button>(r, "btnConfirmar").PerformClick();
                });
                // The rateio button is on the second tab, which is selected before the click.
                Campo<TabControl>(f, "tcEdit").SelectedIndex = 1;
                Campo<Button>(f, "btnIncluirRateio").PerformClick();
                Campo<Button>(f, "btnConfirmar").PerformClick();
            });
            LancamentoContaCorrente.Lancar();
            Form lista = Lista("Lançamento de Contas");
            DataGridView grade = Campo<DataGridView>(lista, "GridDados");
            Assert.Equal("Estornos", grade.Columns[8].HeaderText);
            // Alterar on the settled entry 84002 only shows the refusal, and the editor handler
            // does not run for it.
            Selecionar(lista, 84002);
            Campo<Button>(lista, "btnAlterar").PerformClick();
            // Alterar on the open entry 84001 opens mdfLancCtaCorrente, where the handler
            // compensates it with a rateio of its whole value of 100, so the balance becomes 1000
            // - 100 = 900.
            Selecionar(lista, 84001);
            Campo<Button>(lista, "btnAlterar").PerformClick();
            lista.Close();

            Assert.Equal(new[] { "Só é permitido alterar lançamentos abertos" }, Janelas.Mensagens);
            Assert.Equal("S", Valor("SELECT BAIXADO FROM LANC_CONTAS WHERE IDLANCCONTAS = 84001"));
            Assert.Equal(900m, Valor("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = 84001"));
            Assert.Equal(100m, Valor("SELECT VLRRATEIO FROM LANC_CONTAS_RATEIOS WHERE IDLANCCONTAS = 84001 AND IDPLANOCONTAS = 84001"));
        }
        finally
        {
            Limpar();
        }
    }
}

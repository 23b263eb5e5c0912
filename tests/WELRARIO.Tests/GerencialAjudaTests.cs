/*
 * Exercises Gerencial, Ajuda, start-up and collection-notice features end to end against the live
 * database, driving real forms through helpers that set fields, click buttons and call handlers by
 * name. Each database test first removes rows in its reserved key range, seeds its own data, runs
 * the feature through a main-window handler or a form, then asserts on stored rows, captured
 * window contents and the messages collected by Janelas. Window actions are registered with
 * Janelas.Quando before the call that opens the window, since the window opens and is handled
 * during that call. Every seeding test repeats Apagar in a finally block, so a failed assertion
 * leaves no rows behind.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Kcms.Class;
using WELRARIO;
using Xunit;
using static Acoes;

/// <summary>
/// Gerencial (Encerramento do Exercício, Resultado Financeiro por Plano de Contas, Fechamento Cego), the
/// Relatórios hook's salesperson prompt, Ajuda, the start-up checks and Financeiro › Aviso de Cobrança.
/// Rows use keys 88000–88999; the closing uses February of last year.
/// </summary>
public class GerencialAjudaTests
{
    /// <summary>
    /// Read once when the class is first used, so every test in a run targets the same year even if
    /// the clock passes New Year; it is compared as quoted text against ANO.
    /// </summary>
    private static readonly int Ano = DateTime.Now.Year - 1;

    /// <summary>
    /// Children are deleted before their parents (items before sales, splits before entries,
    /// payment forms before closings). PARAM_DRE is emptied whole, so the plans a test inserts are
    /// the only ones the closing sees.
    /// </summary>
    private static void Apagar()
    {
        foreach (string comando in new[] {
            "DELETE FROM ENCERRA_EXERCICIO WHERE MES = 2 AND ANO = '" + Ano + "'",
            "DELETE FROM PARAM_DRE",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV BETWEEN 88000 AND 88999",
            "DELETE FROM VDAPDV WHERE IDVDAPDV BETWEEN 88000 AND 88999",
            "DELETE FROM PEDIDO WHERE CODPEDIDO BETWEEN 88000 AND 88999",
            "DELETE FROM LANC_FIN_RATEIOS WHERE IDLANCFIN BETWEEN 88000 AND 88999",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN BETWEEN 88000 AND 88999",
            "DELETE FROM LANC_CONTAS_RATEIOS WHERE IDLANCCONTAS BETWEEN 88000 AND 88999",
            "DELETE FROM LANC_CONTAS WHERE IDLANCCONTAS BETWEEN 88000 AND 88999",
            "DELETE FROM PLANO_CONTAS WHERE IDPLANOCONTAS BETWEEN 88000 AND 88999",
            "DELETE FROM FORMASFECHAMENTOCAIXA WHERE IDFECHAMENTO BETWEEN 88000 AND 88999",
            "DELETE FROM FECHAMENTOCAIXA WHERE IDFECHAMENTO BETWEEN 88000 AND 88999",
            "DELETE FROM CDOPERADORES WHERE CODOPER BETWEEN 88000 AND 88999",
            "DELETE FROM CDVENDEDORES WHERE CODVENDEDOR BETWEEN 88000 AND 88999",
            "DELETE FROM CDCOLABORADORES WHERE IDCDCOLABORADORES BETWEEN 88000 AND 88999",
            "DELETE FROM CDCLIENTES WHERE CODCLI BETWEEN 88000 AND 88999" })
            Global.Dados.db.ToModify(comando);
    }

    /// <summary>Runs a handler of the main window, as its menu item, button or timer does.</summary>
    private static object Principal(string handler, params object[] argumentos)
    {
        // With no arguments the handler gets (principal, EventArgs.Empty), as an event would;
        // ValidaRelatorios passes a DLL name instead. The handler's return value is passed back,
        // and the window is disposed once the handler returns.
        using (frmPrincipal principal = new frmPrincipal())
            return Chamar(principal, handler, argumentos.Length == 0 ? new object[] { principal, EventArgs.Empty } : argumentos);
    }

    /// <summary>Runs Gerencial › Encerramento do Exercício for February of last year, as mnEncerramento_Click does.</summary>
    private static void Encerrar()
    {
        // Registered before the menu handler runs, because the closing window opens and is
        // answered inside that call.
        Janelas.Quando<frmEncerramento>(f =>
        {
            // Index 1 is the second entry, matching MES = 2 that Dre and Apagar read and delete.
            Campo<ComboBox>(f, "cmbMes").SelectedIndex = 1;
            Campo<ComboBox>(f, "cmbAno").Text = Ano.ToString();
            Clicar(f, "btnConfirmar");
        });
        Principal("mnEncerramento_Click");
    }

    /// <summary>
    /// The column name is spliced into the SQL, so it must be one of the ENCERRA_EXERCICIO column
    /// names the tests pass.
    /// </summary>
    private static decimal Dre(string coluna)
    {
        return Global.Dados.db.SQL("SELECT " + coluna + " FROM ENCERRA_EXERCICIO WHERE MES = 2 AND ANO = '" + Ano + "'").ToDecimal();
    }

    /// <summary>
    /// A sale, an order and a credit title of the month count as revenue, the cancelled or other ones not;
    /// the PARAM_DRE plans take their splits of titles (by due date) and of account entries (not reversed).
    /// </summary>
    [Fact]
    public void EncerramentoWritesTheMonthsIncomeStatement()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        // February 10 of Ano, inside the month being closed.
        string dia = "'" + Ano + "-02-10'";
        Apagar();
        try
        {
            // Only one row of each group is meant to count: sale 88001 (88002 is cancelled, 88003
            // has movement code 200), order 88001 (88002 has status CA, 88003 is imported) and
            // credit title 88001 (88002 is a debit, 88003 has status CA). Plan 88001 is raw
            // material, and plans 88002 and 88003 are fixed expenses.
            Executar("INSERT INTO PARAM_DRE (IDPLNCNT_MATPRIMA, IDPLNCNT_DESPFIXAS) VALUES ('88001', '88002, 88003')",
                "INSERT INTO VDAPDV (IDVDAPDV, DTEMISSAO, CANCELADO, CODMOVIMENTO, VLRTOTAL, PERCICMS) VALUES " +
                "(88001, " + dia + ", 'N', 100, 1000, 18), (88002, " + dia + ", 'S', 100, 500, 18), (88003, " + dia + ", 'N', 200, 300, 18)",
                "INSERT INTO VDAPDVITEM (IDVDAPDV, CANCELADO, TOTALITEMLIQ) VALUES (88001, 'N', 1000), (88001, 'S', 50)",
                "INSERT INTO PEDIDO (CODPEDIDO, DTEMISSAO, IMPORTACAO, STATUS, VLRTOTAL) VALUES " +
                "(88001, " + dia + ", 'N', 'AB', 400), (88002, " + dia + ", 'N', 'CA', 100), (88003, " + dia + ", 'S', 'AB', 100)",
                "INSERT INTO LANC_FIN (IDLANCFIN, DTEMISSAO, DTVENC, TIPOTRANS, IDLANCTELAS, STATUS, VLRTITULO) VALUES " +
                "(88001, " + dia + ", " + dia + ", 'C', 'L', 'AB', 250), (88002, " + dia + ", " + dia + ", 'D', 'L', 'AB', 70), " +
                "(88003, " + dia + ", " + dia + ", 'C', 'L', 'CA', 90)",
                "INSERT INTO LANC_FIN_RATEIOS (IDLANCFIN, IDPLANOCONTAS, VLRRATEIO) VALUES (88001, 88001, 100), (88002, 88002, 70), (88003, 88003, 90)",
                "INSERT INTO LANC_CONTAS (IDLANCCONTAS, DTMOVTO, ESTORNOS) VALUES (88001, " + dia + ", 'N'), (88002, " + dia + ", 'S')",
                "INSERT INTO LANC_CONTAS_RATEIOS (IDLANCCONTAS, IDPLANOCONTAS, VLRRATEIO) VALUES (88001, 88003, 30), (88002, 88002, 999)");

            Encerrar();

            Assert.Contains("Processo concluido com sucesso", Janelas.Mensagens);
            // Worked figures: gross revenue 1000 + 400 + 250 = 1650; ICMS is 18% of 1000 = 180;
            // net 1470; raw material is split 100, giving margin 1370; fixed expenses are 70 + 30
            // = 100, leaving out the reversed entry's 999 and the cancelled title's 90; result
            // 1270.
            Assert.Equal(new decimal[] { 1000, 400, 250, 1650, 180, 1470, 100, 1370, 100, 1270 },
                new[] { "RB_PDV", "RB_PEDIDO", "RB_FINANCEIRO", "RECEITA_BRUTA", "IV_ICMS", "RECEITA_LIQUIDA", "CP_MATERIA_PRIMA",
                        "MARGEM_BRUTA", "DESPESAS_FIXAS", "LUCRO_APOS_IR" }.Select(Dre));

            // Closing the month again overwrites its row.
            Executar("UPDATE VDAPDV SET VLRTOTAL = 1200 WHERE IDVDAPDV = 88001");
            // Closing again after raising sale 88001 to 1200 must leave exactly one row, now with
            // 1200 + 400 + 250 = 1850. This also shows that RB_PDV follows VLRTOTAL and not the
            // item totals.
            Encerrar();
            Assert.Equal(1, Global.Dados.db.SQL("SELECT COUNT(*) FROM ENCERRA_EXERCICIO WHERE MES = 2 AND ANO = '" + Ano + "'").ToInt());
            Assert.Equal(1850, Dre("RECEITA_BRUTA"));
        }
        finally
        {
            Apagar();
        }
    }

    /// <summary>Sales tax is counted only on the sales that count as revenue (not cancelled, movement code 100).</summary>
    [Fact]
    public void EncerramentoCountsSalesTaxOnlyOnTheSalesInRevenue()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        string dia = "'" + Ano + "-02-10'";
        Apagar();
        try
        {
            // Every item is marked not cancelled, so only the sale header's CANCELADO and
            // CODMOVIMENTO can exclude 88002 and 88003.
            Executar("INSERT INTO VDAPDV (IDVDAPDV, DTEMISSAO, CANCELADO, CODMOVIMENTO, VLRTOTAL, PERCICMS) VALUES " +
                "(88001, " + dia + ", 'N', 100, 1000, 18), (88002, " + dia + ", 'S', 100, 500, 18), (88003, " + dia + ", 'N', 200, 300, 18)",
                "INSERT INTO VDAPDVITEM (IDVDAPDV, CANCELADO, TOTALITEMLIQ) VALUES (88001, 'N', 1000), (88002, 'N', 500), (88003, 'N', 300)");

            Encerrar();

            // 18% of 1000 = 180. If all three sales were taxed, the figure would be 18% of 1800 =
            // 324.
            Assert.Equal(new decimal[] { 1000, 180 }, new[] { "RB_PDV", "IV_ICMS" }.Select(Dre));
        }
        finally
        {
            Apagar();
        }
    }

    [Fact]
    public void ResultadoFinanceiroShowsThePlansResultInTheBrowser()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Apagar();
        try
        {
            // A level-1 credit plan with one settled (BT) credit title of 75, entered on
            // 2031-05-10, which falls inside the range chosen below.
            Executar("INSERT INTO PLANO_CONTAS (IDPLANOCONTAS, CODPLANOCONTAS, DESCRICAO, NIVEL, TIPO_DC) VALUES (88001, '88', 'Receitas 88', 1, 'C')",
                "INSERT INTO LANC_FIN (IDLANCFIN, STATUS, TIPOTRANS, VLRTITULO, DTENTRADA) VALUES (88101, 'BT', 'C', 75, '2031-05-10')",
                "INSERT INTO LANC_FIN_RATEIOS (IDLANCFIN, IDPLANOCONTAS, VLRRATEIO) VALUES (88101, 88001, 75)");

            // The filter window is found by its form name among the open forms and not through a
            // returned reference.
            new RelatorioPlanoContas.RelatorioPlanoContas(Global.Dados.db).setVisible();
            Form filtro = Application.OpenForms["frmRepPlanoContas"];
            Campo<DateTimePicker>(filtro, "txtDataInicial").Value = new DateTime(2031, 5, 1);
            Campo<DateTimePicker>(filtro, "txtDataFinal").Value = new DateTime(2031, 5, 20);
            // Confirming closes the filter window and opens frmBrowser, whose txtPagina holds the
            // report text.
            Clicar(filtro, "btnConfirmar");
            Form browser = Application.OpenForms["frmBrowser"];
            string pagina = Campo<TextBox>(browser, "txtPagina").Text;
            browser.Close();

            Assert.Null(Application.OpenForms["frmRepPlanoContas"]);
            // Report lines separate code and description, debit/credit type and amount with tabs,
            // and the amount uses a comma decimal.
            Assert.Contains("88 - Receitas 88\tC\t75,00", pagina);
        }
        finally
        {
            Apagar();
        }
    }

    [Theory]
    [InlineData(true, true, " - Uma data inicial válida!\n")]
    [InlineData(false, false, " - Um filtro de status para o título\n(Aberto, Baixados ou Ambos;")]
    public void ResultadoFinanceiroAsksForWhatIsMissing(bool finalAntesDoInicio, bool baixados, string falta)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        new RelatorioPlanoContas.RelatorioPlanoContas(Global.Dados.db).setVisible();
        Form filtro = Application.OpenForms["frmRepPlanoContas"];
        // A final date two years back falls before the default initial date, giving the "data
        // inicial" complaint. Today as the final date keeps the dates valid, so the other case can
        // only fail on the status filter.
        Campo<DateTimePicker>(filtro, "txtDataFinal").Value = finalAntesDoInicio ? DateTime.Today.AddYears(-2) : DateTime.Today;
        // In the second case chkBx is cleared, so no status filter is chosen.
        Campo<CheckBox>(filtro, "chkBx").Checked = baixados;
        Clicar(filtro, "btnConfirmar");
        // Read before Close, because a failed validation must leave the filter window open.
        bool aberto = filtro.Visible;
        filtro.Close();

        Assert.True(aberto);
        // Exactly one message is expected, made of the fixed heading followed by the single
        // missing item.
        Assert.Equal(new[] { "Falta preencher : \n" + falta }, Janelas.Mensagens);
    }

    [Fact]
    public void FechamentoCegoSavesTheAmountsDeclared()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Apagar();
        try
        {
            // Closing 88001 of operator 88001 declares 140 in total, across cash (informed 90,
            // withdrawal 10) and card (informed 50, withdrawal 5).
            Executar("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (88001, 'Operador 88')",
                "INSERT INTO FECHAMENTOCAIXA (IDFECHAMENTO, PDV, DTFECHAMENTO, CODOPER, STATUS, VLRINFORMADO) VALUES (88001, 3, '2031-05-10 18:00', 88001, 'F', 140)",
                "INSERT INTO FORMASFECHAMENTOCAIXA (IDFORMAFECHAMENTOCAIXA, IDFECHAMENTO, DESCRICAO, VLRFORMA, VLRINFORMADO, VLRSANGRIAFORMA) VALUES " +
                "(88001, 88001, 'DINHEIRO', 100, 90, 10), (88002, 88001, 'CARTAO', 50, 50, 5)");
            string operador = null;
            Janelas.Quando<frmAlterFecCego>(f =>
            {
                Campo<Control>(f, "txtIdFechamento").Text = "88001";
                // Setting Text raises no Leave event, so the handler is called directly to load
                // the closing and its operator.
                Chamar(f, "txtIdFechamento_Leave", f, EventArgs.Empty);
                operador = Campo<Control>(f, "txtOperador").Text;
                // The second list row is edited; the assertions below show it is form 88002.
                Campo<ListView>(f, "lstFormas").Items[1].Selected = true;
                // Written with a comma decimal, as the N2 output compared below also uses.
                Campo<Control>(f, "txtVlrInformado").Text = "45,00";
                Clicar(f, "btnAlterar");
                Clicar(f, "btnConfirmar");
            });

            Principal("manutençãoDoFechamentoCegoToolStripMenuItem_Click");

            Assert.Equal("88001 - Operador 88", operador);
            Assert.Equal(new[] { "Fechamento alterado com sucesso!" }, Janelas.Mensagens);
            // The header is re-summed from the forms: 90 + 45 = 135.
            Assert.Equal(135, Global.Dados.db.SQL("SELECT VLRINFORMADO FROM FECHAMENTOCAIXA WHERE IDFECHAMENTO = 88001").ToDecimal());
            // Form 88002 keeps the new 45 and its withdrawal becomes 0, while form 88001 is
            // unchanged at 90 and 10.
            Assert.Equal("45,00 0,00 90,00 10,00", string.Join(" ", Global.Dados.db.SQL("SELECT VLRINFORMADO FROM FORMASFECHAMENTOCAIXA WHERE IDFORMAFECHAMENTOCAIXA = 88002").ToDecimal().ToString("N2"),
                Global.Dados.db.SQL("SELECT VLRSANGRIAFORMA FROM FORMASFECHAMENTOCAIXA WHERE IDFORMAFECHAMENTOCAIXA = 88002").ToDecimal().ToString("N2"),
                Global.Dados.db.SQL("SELECT VLRINFORMADO FROM FORMASFECHAMENTOCAIXA WHERE IDFORMAFECHAMENTOCAIXA = 88001").ToDecimal().ToString("N2"),
                Global.Dados.db.SQL("SELECT VLRSANGRIAFORMA FROM FORMASFECHAMENTOCAIXA WHERE IDFORMAFECHAMENTOCAIXA = 88001").ToDecimal().ToString("N2")));
        }
        finally
        {
            Apagar();
        }
    }

    /// <summary>The salesperson is found by code and confirmed only with the password stored (encrypted) in CDVENDEDORES.</summary>
    [Fact]
    public void RetornaVendedorReturnsTheSalespersonOnlyWithTheRightPassword()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Apagar();
        try
        {
            // The password is stored already passed through Kcms.Security.Criptografy.Crypto, so
            // the prompt compares against the encrypted value.
            Executar("INSERT INTO CDCOLABORADORES (IDCDCOLABORADORES, NOME) VALUES (88001, 'Vendedor 88')",
                "INSERT INTO CDVENDEDORES (CODVENDEDOR, IDCDCOLABORADORES, INATIVO, SENHA) VALUES (88001, 88001, 'N', '" + Kcms.Security.Criptografy.Crypto("1234") + "')");
            string nome = null;
            Janelas.Quando<frmPedeVendedorSenha>(f =>
            {
                Campo<Control>(f, "txtCodVendedor").Text = "88001";
                // Called directly, as no focus change happens, so the salesperson's name is filled
                // in.
                Chamar(f, "txtCodVendedor_Leave", f, EventArgs.Empty);
                nome = Campo<Control>(f, "lblDescrVendedor").Text;
                // The wrong password produces one "Senha incorreta!" message and leaves the prompt
                // open for the second try.
                Campo<Control>(f, "txtSenha").Text = "4321";
                Clicar(f, "btnConfirmar");
                Campo<Control>(f, "txtSenha").Text = "1234";
                Clicar(f, "btnConfirmar");
            });
            int vendedor = 0;
            frmPedeVendedorSenha frmPede;

            // Returns true only after the accepted password and sets vendedor by ref to the
            // salesperson's code.
            Assert.True(FNC.retornaVendedor(ref vendedor, out frmPede));
            Assert.Equal(88001, vendedor);
            Assert.Equal("Vendedor 88", nome);
            Assert.Equal(new[] { "Senha incorreta!" }, Janelas.Mensagens);
        }
        finally
        {
            Apagar();
        }
    }

    [Fact]
    public void RelatoriosItemAsksTheHookWithItsDllName()
    {
        ToolStripMenuItem relatorios = new ToolStripMenuItem();
        string perguntado = null;
        // The hook records the name it is given and returns false, so only the question is
        // observed.
        Kcms.Report.Reports.MontarMenu(ref relatorios, dll => { perguntado = dll; return false; });

        relatorios.DropDownItems[0].PerformClick();

        // The name passed to the hook is the item's caption plus ".dll".
        Assert.Equal(relatorios.DropDownItems[0].Text + ".dll", perguntado);
    }

    [Fact]
    public void ValidaRelatoriosOpensOtherReportsAndWantsASalespersonForTheCommissionReport()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        // Cancelling the prompt simulates a user who gives no salesperson.
        Janelas.Quando<frmPedeVendedorSenha>(f => Clicar(f, "btnCancelar"));

        // A report with no salesperson rule is allowed straight away.
        Assert.Equal(true, Principal("ValidaRelatorios", "Titulos_Pagos.dll"));
        // The commission report needs a salesperson, and cancelling the prompt refuses it with one
        // message.
        Assert.Equal(false, Principal("ValidaRelatorios", "Ped_ComisVend_Itens_Analit.dll"));
        Assert.Equal(new[] { "É necessário informar um vendedor!" }, Janelas.Mensagens);
    }

    [Fact]
    public void SobreShowsTheProgramsProductVersionAndTitle()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        string[] textos = null;
        Janelas.Quando<frmAbout>(f =>
        {
            // Read before OK closes the window.
            textos = new[] { f.Text, Campo<Label>(f, "lblVersao").Text, Campo<Label>(f, "lblTitulo").Text };
            Clicar(f, "btnOK");
        });

        Principal("mnSobre_Click");

        Assert.Equal(new[] { "Sobre WELRARIO", "Versão 1.0.0.0", "WELRARIO - Solus Gestão Financeiro" }, textos);
    }

    [Fact]
    public void TermoDeCondicoesNamesTheLicensedCompany()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        string termo = null;
        Janelas.Quando<Kcms.Solus.frmTermoCond>(f =>
        {
            // The terms window holds exactly one TextBox, whose text carries the licensee line.
            termo = f.Controls.OfType<TextBox>().Single().Text;
            f.Close();
        });

        Principal("mnTermo_Click");

        // The licensee is the RAZAOSOCIAL of the lowest CODLOJA, trimmed.
        Assert.Contains("Licenciada: " + Global.Dados.db.SQL("SELECT RAZAOSOCIAL FROM EMPRESA ORDER BY CODLOJA").ToString().Trim(), termo);
    }

    /// <summary>
    /// The help icon asks for the running program's name + ".html" in the help folder "Solus" beside the program, where the
    /// build ships WELRARIO.exe's page. The test host is no program named WELRARIO (its page is not there, so no browser
    /// starts from a test).
    /// </summary>
    [Fact]
    public void HelpIconLooksInTheHelpFolderWhereTheProgramsPageShips()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        // A relative help folder is resolved under the application base directory, as computed
        // below.
        Kcms.Help.WebHelp.Path = "Solus";
        string ajuda = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Solus");

        Principal("picHelp_Click");

        // The page looked up is named after Utils.AppName(), which here is the test runner, so the
        // lookup fails with one message and no browser opens.
        Assert.Equal(new[] { "Página de ajuda não encontrada: " + Path.Combine(ajuda, Kcms.Functions.Utils.AppName() + ".html") }, Janelas.Mensagens);
        // The main window's own assembly page does ship in the same folder, shown by a topic it
        // contains.
        Assert.Contains("Compensar Lancamentos", File.ReadAllText(Path.Combine(ajuda, typeof(frmPrincipal).Assembly.GetName().Name + ".html")));
    }

    private static void Autorizacao(string resposta)
    {
        // Clicks the single button whose caption equals the answer. Single throws if the
        // authorization window has no such button, or more than one.
        Janelas.Quando<Kcms.Help.frmAutorizacao>(f => f.Controls.OfType<Button>().Single(b => b.Text == resposta).PerformClick());
    }

    private static string ParamAdmin()
    {
        // Joins the two flags, for example "SS" for informed and authorized, or "SN" for informed
        // but refused.
        return Global.Dados.db.SQL("SELECT INFORMADO_TERMOS FROM PARAM_ADMIN").ToString() + Global.Dados.db.SQL("SELECT COLETA_DADOS FROM PARAM_ADMIN");
    }

    /// <summary>The main window shows the privacy terms while they were not answered; the answer is kept in PARAM_ADMIN.</summary>
    [Fact]
    public void TermsNotYetAnsweredAreShownAtLoadAndTheAnswerSaved()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        // Both flags set to N make the main window treat the terms as not yet answered.
        Executar("UPDATE PARAM_ADMIN SET INFORMADO_TERMOS = 'N', COLETA_DADOS = 'N'");
        try
        {
            Autorizacao("Autorizo");
            using (frmPrincipal principal = new frmPrincipal())
            {
                // Showing the window runs its load, which opens the authorization while the terms
                // are unanswered.
                principal.Show();
                principal.Close();
            }
            // Answering Autorizo stores both flags as S.
            Assert.Equal("SS", ParamAdmin());

            // The menu item asks again even though the terms were already answered; refusing keeps
            // INFORMADO_TERMOS at S and sets COLETA_DADOS to N.
            Autorizacao("Não autorizo");
            Principal("mnuAjudaAutoColetaDados_Click");
            Assert.Equal("SN", ParamAdmin());
        }
        finally
        {
            // Resets the flags to N, as they were set at the start of the test.
            Global.Dados.db.ToModify("UPDATE PARAM_ADMIN SET INFORMADO_TERMOS = 'N', COLETA_DADOS = 'N'");
        }
    }

    /// <summary>
    /// With VerificacoesIniciais on, the start-up timer opens the discounted titles due to be liquidated, then
    /// the clients with collection notices pending.
    /// </summary>
    [Fact]
    public void StartUpChecksOpenTheTitlesToLiquidateAndThePendingNotices()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Apagar();
        // The setting is on for this test only (in every other test the timer's checks stay off): it is added to
        // the application's loaded configuration, which Utils.GetAppConfig reads through ConfigurationManager.
        object sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        // Only the in-memory AppSettings collection is changed; nothing is saved to the
        // configuration file.
        KeyValueConfigurationCollection configuracao = ((Configuration)sistema.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance)
            .GetValue(sistema)).AppSettings.Settings;
        try
        {
            // Title 88201 is discounted (DC) and fell due yesterday, so it belongs in the
            // liquidation list. Title 88202 is open and 10 days overdue, so it belongs in the
            // notice list.
            Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (88001, 'Cliente 88')",
                "INSERT INTO LANC_FIN (IDLANCFIN, CODCLI, NRTITULO, STATUS, TIPOTRANS, VLRTITULO, DTVENC) VALUES " +
                "(88201, 88001, 'T88201', 'DC', 'C', 80, CURRENT_DATE - 1), (88202, 88001, 'T88202', 'AB', 'C', 60, CURRENT_DATE - 10)");
            string[] liquidar = null, avisos = null;
            Janelas.Quando<WELRARIO.Contas.Descontos_Cheques_Boletos.LiquidarTitulos>(f =>
            {
                // Each row's subitem texts are joined with spaces, so the title number can be
                // found in any column.
                liquidar = Campo<ListView>(f, "lstTitulos").Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>()
                    .Select(c => c.Text).Aggregate((a, b) => a + " " + b)).ToArray();
                f.Close();
            });
            Janelas.Quando<frmAvisoCobranca>(f =>
            {
                // The notice list's first column holds IDLANCFIN, so it is compared with "88202"
                // and not with the title number.
                avisos = Campo<ListView>(f, "lstTitulos").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                f.Close();
            });
            // Added after both windows are set up and just before the tick, and removed in
            // finally, so other tests run with the checks off.
            configuracao.Add("VerificacoesIniciais", "S");

            // A single tick opens the liquidation window first, then the notice window.
            Principal("tmInicializacao_Tick");

            Assert.Contains(liquidar, titulo => titulo.Contains("T88201"));
            Assert.Contains("88202", avisos);
        }
        finally
        {
            configuracao.Remove("VerificacoesIniciais");
            Apagar();
        }
    }

    /// <summary>
    /// Financeiro › Aviso de Cobrança: Alterar (F9) moves the chosen title's notice date, which must be later
    /// than today, and counts one notice more; Renegociar (F10) opens the renegotiation of the client's open titles.
    /// </summary>
    [Fact]
    public void AvisoDeCobrancaRecordsTheNextNotice()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        Apagar();
        try
        {
            // An open credit title 10 days overdue, with no notice recorded yet, so it appears in
            // the notice list.
            Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (88001, 'Cliente 88')",
                "INSERT INTO LANC_FIN (IDLANCFIN, CODCLI, NRTITULO, STATUS, TIPOTRANS, VLRTITULO, DTVENC, HISTORICO) VALUES " +
                "(88301, 88001, 'T88301', 'AB', 'C', 60, CURRENT_DATE - 10, 'Parcela 1')");
            string[] antes = null, depois = null, renegociar = null;
            string titulo = null;
            Janelas.Quando<frmAvisoCobranca>(f =>
            {
                ListView lista = Campo<ListView>(f, "lstTitulos");
                antes = lista.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                // Single fails the test if the title is missing or listed twice.
                lista.Items.Cast<ListViewItem>().Single(i => i.Text == "88301").Selected = true;
                // Alterar opens the date window, which is handled below; once a later notice date
                // is saved, the title drops out of the list.
                Clicar(f, "btnAlterar");
                depois = lista.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                // Renegociar opens the renegotiation window for the client, which is handled
                // further below.
                Clicar(f, "btnRenegociar");
                f.Close();
            });
            Janelas.Quando<frmAlterDataAviso>(f =>
            {
                titulo = Campo<Control>(f, "txtNrTitulo").Text;
                // Today's date is rejected with one message, and the window stays open for the
                // second confirm.
                Campo<Control>(f, "txtDtaAviso").Text = DateTime.Today.ToString("dd/MM/yyyy");
                Clicar(f, "btnConfirmar");
                // Five days ahead is accepted, together with the edited history.
                Campo<Control>(f, "txtDtaAviso").Text = DateTime.Today.AddDays(5).ToString("dd/MM/yyyy");
                Campo<Control>(f, "txtHistorico").Text = "Parcela 1 - avisado";
                Clicar(f, "btnConfirmar");
            });
            Janelas.Quando<frmRenegociarTitulos>(f =>
            {
                Campo<Control>(f, "txtCodCli").Text = "88001";
                // Focus moves from the client field to the list before its rows are read.
                Campo<Control>(f, "lstTitulos").Select();
                renegociar = Campo<ListView>(f, "lstTitulos").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                f.Close();
            });

            // The menu handler opens the notice window, and through it the two windows handled
            // above.
            Principal("avisoDeCobrançaToolStripMenuItem_Click");

            Assert.Contains("88301", antes);
            Assert.DoesNotContain("88301", depois);
            Assert.Equal("T88301", titulo);
            Assert.Equal(new[] { "88301" }, renegociar);
            // Only the rejected same-day date produces a message.
            Assert.Equal(new[] { "Data Inválida. A data deverá ser superior a data atual." }, Janelas.Mensagens);
            // The saved notice date is today plus five, NRAVISO goes from nothing to 1, and the
            // history holds the edited text.
            Assert.Equal(DateTime.Today.AddDays(5), ConvertValue.ToDateTime(Global.Dados.db.SQL("SELECT DTAVISO FROM LANC_FIN WHERE IDLANCFIN = 88301")));
            Assert.Equal(1, Global.Dados.db.SQL("SELECT NRAVISO FROM LANC_FIN WHERE IDLANCFIN = 88301").ToInt());
            Assert.Equal("Parcela 1 - avisado", Global.Dados.db.SQL("SELECT HISTORICO FROM LANC_FIN WHERE IDLANCFIN = 88301").ToString());
        }
        finally
        {
            Apagar();
        }
    }
}

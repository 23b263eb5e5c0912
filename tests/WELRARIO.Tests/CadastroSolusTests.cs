/*
 * Drives the Solus registers and the main window through their real forms against the database,
 * with keys 82000–82999 kept for the rows the tests seed and delete. Each test starts Programa and
 * Janelas, seeds rows, opens a form, and answers the forms that open next with handlers queued by
 * Janelas.Quando before the click that opens them; the messages shown are then compared through
 * Janelas.Mensagens. The main-window tests reach private members of frmPrincipal by reflection:
 * ProcessCmdKey for keys, and toolbar and menu fields by name. Every test removes its rows in a
 * finally block, so a failed assertion still cleans up.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Kcms.Models;
using WELRARIO;
using Xunit;
using static Acoes;

/// <summary>The Solus registers of the Cadastro and Fiscal menus, the loyalty points, Logoff and Sair. Keys 82000–82999.</summary>
public class CadastroSolusTests
{
    /// <summary>The register's list window the job opened.</summary>
    private static Form Lista(string titulo)
    {
        // Last picks the newest window with that title, so a list an earlier test left open is not
        // taken in its place; it throws when no such window is open.
        return Application.OpenForms.Cast<Form>().Last(f => f.Text == "Cadastro de " + titulo);
    }

    /// <summary>Opens the register as frmPrincipal's handler does.</summary>
    private static void Abrir(string tabela)
    {
        // Only the eight tables of the theory are handled; any other name opens nothing, and the
        // Lista call that follows then throws.
        switch (tabela)
        {
            // Clientes and Fornecedores also take the session's store and the user code held by
            // Global.Dados.lgAdm, cast to the Solus login type.
            case "CDCLIENTES": Kcms.Solus.CadCliente.Cadastrar(DadosLogin.CodLoja, ((Kcms.Solus.CustomLogin)Global.Dados.lgAdm).CodUsuario); break;
            case "TIPOCLIENTE": Kcms.Solus.CadTipoCli.Cadastrar(); break;
            case "CDTIPODEPENDENTE": Kcms.Solus.CadTipoDependente.Cadastrar(); break;
            case "CDCONDPGTO": Kcms.Solus.CadCondPgto.Cadastrar(); break;
            case "CDFORMAPGTO": Kcms.Solus.CadFormaPgto.Cadastrar(); break;
            case "CDFORNECEDOR": Kcms.Solus.CadFornecedores.Cadastrar(DadosLogin.CodLoja, ((Kcms.Solus.CustomLogin)Global.Dados.lgAdm).CodUsuario); break;
            case "CDOPERACAOFIN": Kcms.Solus.CadOperaFinanc.Cadastrar(); break;
            case "CDSITTRIB": Kcms.Solus.CadSitTrib.Cadastrar(); break;
        }
    }

    /// <summary>
    /// Each register numbered by itself: the list shows its rows; Incluir's form, left without its
    /// required text, says so, then writes the row with the next key; Alterar's form shows the chosen
    /// row and writes the change.
    /// </summary>
    [Theory]
    [InlineData("CDCLIENTES", "CODCLI", "RAZAOSOCIAL", "Clientes", "Razão Social")]
    [InlineData("TIPOCLIENTE", "TIPOCLI", "DESCRICAO", "Tipos de Cliente", "Descrição")]
    [InlineData("CDTIPODEPENDENTE", "CODTIPODEPENDENTE", "DESCRICAO", "Tipos de Dependente", "Descrição")]
    [InlineData("CDCONDPGTO", "CODCOND", "DESCRICAO", "Condições de Pagamento", "Descrição")]
    [InlineData("CDFORMAPGTO", "CODFORMA", "DESCRICAO", "Formas de Pagamento", "Descrição")]
    [InlineData("CDFORNECEDOR", "CODFORN", "RAZAOSOCIAL", "Fornecedores", "Razão Social")]
    [InlineData("CDOPERACAOFIN", "CODOPERACAO", "DESCRICAO", "Operações Financeiras", "Descrição")]
    [InlineData("CDSITTRIB", "CODSITTRIB", "DESCRICAO", "Situações Tributárias", "Descrição")]
    public void RegisterListsIncludesAndAltersItsRows(string tabela, string chave, string coluna, string titulo, string legenda)
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        // Only CDSITTRIB needs the extra CST column, both in the seeded row and in the form, so
        // cst is the column-list suffix for that table and empty for all others.
        string cst = tabela == "CDSITTRIB" ? ", CST" : "";
        Executar("DELETE FROM " + tabela + " WHERE " + chave + " BETWEEN 82000 AND 82999");
        // For CDSITTRIB this becomes "(CODSITTRIB, DESCRICAO, CST) VALUES (82000, 'SOLUS 82000',
        // '040')"; for the other tables only the key and the text are written.
        Executar("INSERT INTO " + tabela + " (" + chave + ", " + coluna + cst + ") VALUES (82000, 'SOLUS 82000'" + (cst == "" ? "" : ", '040'") + ")");
        // The next key is read after the seed, so if 82000 is the highest key it is 82001; if real
        // rows hold higher keys it falls outside 82000–82999, which is why the cleanup also
        // deletes it by value.
        int incluido = Convert.ToInt32(Valor("SELECT MAX(" + chave + ") FROM " + tabela)) + 1;
        try
        {
            Abrir(tabela);
            Form lista = Lista(titulo);
            // Typing the seeded text filters the grid down to the seeded row; Single fails if the
            // filter leaves none or several.
            Campo<TextBox>(lista, "txtPesquisa").Text = "SOLUS 82000";
            Assert.Equal("82000", Campo<DataGridView>(lista, "GridDados").Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);

            // The handler has to be queued before btnIncluir, since the edit form opens inside
            // that click.
            Janelas.Quando<mdlBaseEdit>(f =>
            {
                // The first confirm, with the required text still empty, must raise exactly one
                // message and keep the form open; for CDSITTRIB the CST check is the one that
                // fires.
                Clicar(f, "btnConfirmar");
                if (cst != "")
                    Campo<TextBox>(f, "CST").Text = "041";
                Campo<TextBox>(f, coluna).Text = "SOLUS INCLUIDO";
                Clicar(f, "btnConfirmar");
            });
            Clicar(lista, "btnIncluir");
            Assert.Equal("SOLUS INCLUIDO", Valor("SELECT " + coluna + " FROM " + tabela + " WHERE " + chave + " = " + incluido));
            // Only one message is expected, so the second confirm must write without any further
            // warning.
            Assert.Equal(new[] { cst == "" ? "Informe " + legenda + "." : "Informe CST." }, Janelas.Mensagens);

            // Captured inside the handler so the text the Alterar form loaded can be checked after
            // the form has closed.
            string mostrado = null;
            Janelas.Quando<mdlBaseEdit>(f =>
            {
                mostrado = Campo<TextBox>(f, coluna).Text;
                Campo<TextBox>(f, coluna).Text = "SOLUS ALTERADO";
                Clicar(f, "btnConfirmar");
            });
            // The grid still stands on the seeded row from the earlier filter, so Alterar opens
            // that row.
            Clicar(lista, "btnAlterar");
            Assert.Equal("SOLUS 82000", mostrado);
            Assert.Equal("SOLUS ALTERADO", Valor("SELECT " + coluna + " FROM " + tabela + " WHERE " + chave + " = 82000"));
            lista.Close();
        }
        finally
        {
            // Removes the seeded range and the included key, which may lie outside it.
            Executar("DELETE FROM " + tabela + " WHERE " + chave + " BETWEEN 82000 AND 82999 OR " + chave + " = " + incluido);
        }
    }

    /// <summary>
    /// Bancos: the code is typed; the form refuses a missing or taken code, then writes it with three
    /// digits; Alterar writes the change, Consultar only shows the row, and with no row chosen Alterar warns.
    /// </summary>
    [Fact]
    public void BanksTakeTheTypedCode()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        // Bank codes are text, so these rows use three-character strings instead of the numeric
        // range.
        Executar("DELETE FROM CDBANCOS WHERE CODBANCO IN ('820', '821')");
        Executar("INSERT INTO CDBANCOS (CODBANCO, DESCRICAO) VALUES ('820', 'SOLUS 820')");
        try
        {
            Kcms.Solus.CadBancos.Cadastrar();
            Form lista = Lista("Bancos");
            // One handler confirms three times in a row: with no code, with the taken code 820,
            // then with 821, which gets written.
            Janelas.Quando<mdlBaseEdit>(f =>
            {
                Campo<TextBox>(f, "DESCRICAO").Text = "SOLUS 821";
                Clicar(f, "btnConfirmar");
                Campo<TextBox>(f, "CODBANCO").Text = "820";
                Clicar(f, "btnConfirmar");
                Campo<TextBox>(f, "CODBANCO").Text = "821";
                Clicar(f, "btnConfirmar");
            });
            Clicar(lista, "btnIncluir");
            // The two refusals come in this order and nothing else is shown, so the third confirm
            // writes without a message.
            Assert.Equal(new[] { "Informe o código.", "Código já cadastrado." }, Janelas.Mensagens);
            Assert.Equal("SOLUS 821", Valor("SELECT DESCRICAO FROM CDBANCOS WHERE CODBANCO = '821'"));

            // Filtering on the seeded text puts row 820 under the cursor for both Alterar and
            // Consultar.
            Campo<TextBox>(lista, "txtPesquisa").Text = "SOLUS 820";
            Janelas.Quando<mdlBaseEdit>(f =>
            {
                ((CheckBox)f.Controls.Find("INATIVO", true)[0]).Checked = true;
                // Ticking INATIVO and confirming must store 'S' in that column.
                Clicar(f, "btnConfirmar");
            });
            Clicar(lista, "btnAlterar");
            Assert.Equal("S", Valor("SELECT INATIVO FROM CDBANCOS WHERE CODBANCO = '820'"));

            string mostrado = null;
            Janelas.Quando<mdlBaseEdit>(f =>
            {
                // " gravável" is appended only when the confirm button is visible, so the equality
                // below proves that Consultar shows the row with confirm hidden.
                mostrado = Campo<TextBox>(f, "DESCRICAO").Text + (Campo<Button>(f, "btnConfirmar").Visible ? " gravável" : "");
                Clicar(f, "btnCancelar");
            });
            Clicar(lista, "btnConsultar");
            Assert.Equal("SOLUS 820", mostrado);

            // A search text that matches no row leaves nothing selected, so Alterar opens no form
            // and only warns.
            Campo<TextBox>(lista, "txtPesquisa").Text = "SOLUS NENHUM";
            Clicar(lista, "btnAlterar");
            Assert.Equal("Primeiro selecione um registro para alterar.", Janelas.Mensagens.Last());
            lista.Close();
        }
        finally
        {
            Executar("DELETE FROM CDBANCOS WHERE CODBANCO IN ('820', '821')");
        }
    }

    /// <summary>Assistente Pontos Cartão Fidelidade: a zero value per point is refused; then each client gets a point per value of the period's sales.</summary>
    [Fact]
    public void LoyaltyPointsAssistantSetsTheClientsPoints()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        // The client has two uncancelled sales in the period: 57,50 + 12,00 = 69,50.
        Executar("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (82001, 'SOLUS PONTOS')");
        Executar("INSERT INTO VDAPDV (IDVDAPDV, CODCLI, DTMOVTO, CANCELADO, VLRTOTAL) VALUES (82001, 82001, '2026-05-04', 'N', 57.50), (82002, 82001, '2026-05-20', 'N', 12)");
        try
        {
            Janelas.Quando<Kcms.Solus.frmAtualizaPontosCliente>(f =>
            {
                // The two pickers are taken in control order as the start and end of the period,
                // and both sales fall inside it.
                DateTimePicker[] datas = f.Controls.OfType<DateTimePicker>().ToArray();
                datas[0].Value = new DateTime(2026, 5, 1);
                datas[1].Value = new DateTime(2026, 5, 31);
                // This first confirm runs with the value per point still empty and is refused.
                Clicar(f, "btnConfirmar");
                // With 5 per point, 69,50 / 5 = 13,9, and the stored 13 shows that the fraction is
                // dropped.
                f.Controls.OfType<Kcms.Controls.kcmTextBox>().Single().Text = "5";
                Clicar(f, "btnConfirmar");
            });
            // The form is built on the shared connection and shown modally, so the queued handler
            // runs while ShowDialog waits.
            new Kcms.Solus.frmAtualizaPontosCliente(Global.Dados.db).ShowDialog();
            Assert.Equal(new[] { "Informe o valor de compra que vale um ponto.", "Pontos dos clientes atualizados." }, Janelas.Mensagens);
            Assert.Equal(13, Convert.ToInt32(Valor("SELECT PONTOS FROM CDCLIENTES WHERE CODCLI = 82001")));
        }
        finally
        {
            Executar("DELETE FROM VDAPDV WHERE IDVDAPDV IN (82001, 82002)");
            Executar("DELETE FROM CDCLIENTES WHERE CODCLI = 82001");
        }
    }

    /// <summary>
    /// Sends a key to the main window through its protected ProcessCmdKey, with an empty Message;
    /// the assertion requires the key to be reported handled, even when the user's rights make it
    /// do nothing.
    /// </summary>
    private static void Tecla(frmPrincipal principal, Keys tecla)
    {
        Assert.True((bool)typeof(frmPrincipal).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(principal, new object[] { new Message(), tecla }));
    }

    /// <summary>
    /// Reads a private toolbar or menu field by its name; a wrong name makes GetField return null
    /// and the call throws.
    /// </summary>
    private static ToolStripItem Item(frmPrincipal principal, string nome)
    {
        return (ToolStripItem)typeof(frmPrincipal).GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(principal);
    }

    private static frmPrincipal Principal()
    {
        // The terms flag is 'S' only while the window is built and shown, and is set back to 'N'
        // in finally even if that throws.
        Global.Dados.db.ToModify("UPDATE PARAM_ADMIN SET INFORMADO_TERMOS = 'S'");
        try
        {
            frmPrincipal principal = new frmPrincipal();
            principal.Show();
            return principal;
        }
        finally
        {
            Global.Dados.db.ToModify("UPDATE PARAM_ADMIN SET INFORMADO_TERMOS = 'N'");
        }
    }

    private static int ListasDeClientes()
    {
        // Counting the open client lists lets the tests compare before and after without depending
        // on windows other tests left open.
        return Application.OpenForms.Cast<Form>().Count(f => f.Text == "Cadastro de Clientes");
    }

    /// <summary>
    /// F4 and the toolbar button open the clients' list, Fiscal › Situação Tributária its register;
    /// Cadastro › Sair › Sair closes the main window.
    /// </summary>
    [Fact]
    public void MainWindowItemsOpenTheirListsAndSairCloses()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        frmPrincipal principal = Principal();
        try
        {
            int antes = ListasDeClientes();
            Tecla(principal, Keys.F4);
            Item(principal, "btnCadClientes").PerformClick();
            // F4 and the toolbar button each open one more list, hence two.
            Assert.Equal(antes + 2, ListasDeClientes());
            Item(principal, "situaçãoTributáriaToolStripMenuItem").PerformClick();
            // Closing it keeps later Lista calls from finding this window.
            Lista("Situações Tributárias").Close();
            Item(principal, "ToolStripMenuItem13").PerformClick();
            // After Sair the window must be disposed, not merely hidden.
            Assert.True(principal.IsDisposed);
        }
        finally
        {
            // ToList copies the matches first, because closing a form changes
            // Application.OpenForms while it is being walked.
            foreach (Form lista in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Cadastro de Clientes").ToList())
                lista.Close();
            // A second Dispose after Sair does nothing.
            principal.Dispose();
        }
    }

    /// <summary>
    /// Logoff logs another user in and the menu follows that user's rights: one without the right to
    /// Clientes or Sair gets nothing from F4 or Esc; back as ADMIN, Esc and the toolbar's Sair close.
    /// </summary>
    [Fact]
    public void LogoffChangesTheUserAndTheRightsOfTheKeys()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        // The password is stored as Kcms.Security.Criptografy.Crypto returns it, so typing the
        // plain "82001" in the Logoff form can match it.
        Executar("INSERT INTO USR_USERS (IDUSER, USER_NAME, USER_PASSWORD, USER_ADMIN) VALUES (82001, 'SOLUS82001', '" + Kcms.Security.Criptografy.Crypto("82001") + "', 'N')");
        // The only right granted is the Bancos menu under the application's name, so Clientes and
        // Sair stay denied for this user.
        Executar("INSERT INTO USR_ACCESS (IDUSER, ACCESS_ADDRESS) VALUES (82001, '" + Kcms.Functions.Utils.AppName() + ".Menus.Cadastro.Bancos')");
        frmPrincipal principal = Principal();
        try
        {
            // Two handlers are queued in order: the first Logoff click takes SOLUS82001, and the
            // second takes ADMIN with its own password.
            foreach (string usuario in new[] { "SOLUS82001", "ADMIN" })
                Janelas.Quando<Kcms.Solus.Logoff>(f =>
                {
                    Campo<TextBox>(f, "txtUsuario").Text = usuario;
                    Campo<TextBox>(f, "txtSenha").Text = usuario == "ADMIN" ? "admin" : "82001";
                    Clicar(f, "btnConfirmar");
                });
            Item(principal, "ToolStripMenuItem12").PerformClick();
            Assert.Equal("SOLUS82001", DadosLogin.Usuario);
            Assert.Equal(82001, DadosLogin.CodUsuario);
            Assert.True(Item(principal, "mnBancos").Available);
            // Available false means the clients' toolbar item is withdrawn for this user.
            Assert.False(Item(principal, "btnCadClientes").Available);
            int antes = ListasDeClientes();
            Tecla(principal, Keys.F4);
            // Tecla still reports both keys as handled, but neither opens a list nor closes the
            // window.
            Tecla(principal, Keys.Escape);
            Assert.Equal(antes, ListasDeClientes());
            Assert.False(principal.IsDisposed);

            Item(principal, "ToolStripMenuItem12").PerformClick();
            Assert.Equal("ADMIN", DadosLogin.Usuario);
            // Back as ADMIN, Escape closes the main window.
            Tecla(principal, Keys.Escape);
            Assert.True(principal.IsDisposed);
        }
        finally
        {
            // principal may already be disposed by Escape; the user's rows are then deleted,
            // access rows before the user.
            principal.Dispose();
            Executar("DELETE FROM USR_ACCESS WHERE IDUSER = 82001");
            Executar("DELETE FROM USR_USERS WHERE IDUSER = 82001");
        }
    }

    /// <summary>A Logoff cancelled keeps the user and the store of the session.</summary>
    [Fact]
    public void LogoffCancelledKeepsTheLogin()
    {
        Programa.Iniciar();
        Janelas.Iniciar();
        // The store is read before the main window opens so it can be compared after the cancelled
        // Logoff.
        int loja = DadosLogin.CodLoja;
        frmPrincipal principal = Principal();
        try
        {
            Janelas.Quando<Kcms.Solus.Logoff>(f => Clicar(f, "btnCancelar"));
            Item(principal, "ToolStripMenuItem12").PerformClick();
            // Both values sit in one array, so a failure reports the store and the user together.
            Assert.Equal(new object[] { loja, "ADMIN" }, new object[] { DadosLogin.CodLoja, DadosLogin.Usuario });
        }
        finally
        {
            principal.Dispose();
        }
    }
}

/*
 * Walks the start-up and security path against the database: the login dialogs, menu and control
 * rights, the parameter tables, and the start-up sequence up to the licence check. The dialogs are
 * modal, so each test hooks Shown and fills in the boxes from inside that handler with Digitar.
 * FechandoMensagens closes message boxes with a timer. Usuario recreates a non-administrator test
 * user, and the tests that use it delete it afterwards. The parameter test restores the defaults
 * that the start-up test then expects, such as two value digits.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Kcms.Controls.AccessControl;
using Kcms.Database;
using Kcms.Dialog;
using Kcms.Functions;
using Kcms.Security;
using Kcms.Solus;
using Kcms.Solus.Param;
using Modelos.Forms_Base;
using Xunit;

public class SolusStartTests
{
    private readonly DatabaseConnection db = new DatabaseConnection("localhost", "welrario", "postgres", "postgres");

    /// <summary>User 9501 SOLUSTESTE, password "certa", not an administrator.</summary>
    private void Usuario()
    {
        db.ToModify("DELETE FROM USR_USERS WHERE IDUSER = 9501");
        // The password column holds what Criptografy.Crypto returns for the plain password.
        db.ToModify("INSERT INTO USR_USERS (IDUSER, USER_NAME, USER_PASSWORD, USER_ADMIN) VALUES (9501, 'SOLUSTESTE', '" + Criptografy.Crypto("certa") + "', 'N')");
    }

    /// <summary>
    /// Confirms each user and password in turn on the login dialog; the dialog's message after the
    /// first. A dialog still open after the last is closed (refused) rather than left waiting.
    /// </summary>
    private static string Digitar(Form dialogo, params string[] usuarioSenha)
    {
        string mensagem = null;
        // The array is read in user/password pairs, one confirm click per pair.
        for (int i = 0; i < usuarioSenha.Length; i += 2)
        {
            dialogo.Controls.Find("txtUsuario", true)[0].Text = usuarioSenha[i];
            dialogo.Controls.Find("txtSenha", true)[0].Text = usuarioSenha[i + 1];
            ((Button)dialogo.Controls.Find("btnConfirmar", true)[0]).PerformClick();
            // ?? keeps the first attempt's label text, so later attempts never overwrite the
            // refusal under test.
            mensagem = mensagem ?? dialogo.Controls.Find("lblMensagem", true)[0].Text;
        }
        // A dialog the last pair did not accept is closed, so its modal Show returns instead of
        // waiting.
        if (dialogo.DialogResult != DialogResult.OK)
            dialogo.Close();
        return mensagem;
    }

    /// <summary>Runs action, closing each message box it shows; the captions of those shown.</summary>
    private static List<string> FechandoMensagens(System.Action action)
    {
        List<string> mensagens = new List<string>();
        // A WinForms Timer ticks through the UI thread's message loop, which keeps running inside
        // a modal message box, so the tick can find the box and close it.
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += (s, e) =>
            {
                // Message boxes are picked out by type name among the open forms. ToList copies
                // them first, because closing one changes OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    mensagens.Add(form.Text);
                    form.Close();
                }
            };
            timer.Start();
            // The timer is disposed when action returns, so only boxes shown during it are caught.
            action();
        }
        return mensagens;
    }

    [Fact]
    public void LoginRefusesAWrongPasswordAndTakesTheRightOneAsTheCurrentLogin()
    {
        Usuario();
        using (Logoff logoff = new Logoff(db, new dbUtils(db)))
        {
            string recusa = null;
            // Wrong password first, then the right one; recusa keeps the first refusal.
            logoff.Shown += (s, e) => recusa = Digitar(logoff, "SOLUSTESTE", "errada", "SOLUSTESTE", "certa");
            Assert.True(logoff.Show());
            Assert.Equal("Usuário ou senha inválidos.", recusa);
            Assert.Equal(9501, logoff.CodUsuario);
            Assert.Equal("SOLUSTESTE", logoff.Usuario);
            // The successful login also sets store 1.
            Assert.Equal(1, logoff.Loja.Codigo);
        }
        db.ToModify("DELETE FROM USR_USERS WHERE IDUSER = 9501");
    }

    [Fact]
    public void LoginAdmAuthorisesOnlyAnAdministratorAndKeepsTheCurrentLogin()
    {
        Usuario();
        using (LoginAdm lgAdm = new LoginAdm(db, new dbUtils(db)))
        {
            int logado = lgAdm.CodUsuario;
            string recusa = null;
            // A valid but non-administrator user is refused first, then the administrator
            // authorises.
            lgAdm.Shown += (s, e) => recusa = Digitar(lgAdm, "SOLUSTESTE", "certa", "ADMIN", "admin");
            Assert.True(lgAdm.Show());
            Assert.Equal("O usuário não é administrador.", recusa);
            // Authorising an administrator leaves the current user unchanged.
            Assert.Equal(logado, lgAdm.CodUsuario);
        }
        db.ToModify("DELETE FROM USR_USERS WHERE IDUSER = 9501");
    }

    [Fact]
    public void RightsSetEachMenuItemsAvailableAndEachGuardedControlsEnabled()
    {
        Usuario();
        string programa = Utils.AppName();
        db.ToModify("DELETE FROM USR_ACCESS WHERE IDUSER = 9501");
        // Access addresses are the program name plus a path: either the menu texts without the &
        // mnemonic, or Formulários, the form title and the control's text.
        foreach (string endereco in new[] { ".Menus.Cadastro", ".Menus.Cadastro.Bancos", ".Formulários.Baixa de Titulos.Baixar - F2" })
            db.ToModify("INSERT INTO USR_ACCESS (IDUSER, ACCESS_ADDRESS) VALUES (9501, '" + programa + endereco + "')");
        try
        {
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem cadastro = new ToolStripMenuItem("&Cadastro");
            ToolStripMenuItem bancos = new ToolStripMenuItem("&Bancos");
            ToolStripMenuItem clientes = new ToolStripMenuItem("Clientes");
            ToolStripMenuItem sair = new ToolStripMenuItem("Sair");
            cadastro.DropDownItems.AddRange(new ToolStripItem[] { bancos, clientes });
            menu.Items.AddRange(new ToolStripItem[] { cadastro, sair });
            string senha = "certa";
            kcmAccess_Server server = new kcmAccess_Server { DB = db, Menu = menu };
            // The Login event supplies credentials instead of showing a dialog. senha is captured
            // by the lambda, so changing it changes the next login.
            server.Login += (s, e) => { e.User = "SOLUSTESTE"; e.Password = senha; };
            server.ShowLogin();
            // The granted items, Cadastro and its Bancos, become available; Clientes and Sair have
            // no row and are hidden.
            Assert.Equal(new[] { true, true, false, false }, new[] { cadastro.Available, bancos.Available, clientes.Available, sair.Available });

            Button baixar = new Button { Text = "Baixar - F2" };
            Button editar = new Button { Text = "Editar informações do título" };
            kcmAccess_Client client = new kcmAccess_Client { FormTitle = "Baixa de Titulos", AccessServer = server };
            client.ObjectList.Add(baixar);
            client.ObjectList.Add(editar);
            // Only the button whose text matches a granted address under this form title is
            // enabled.
            client.PermissionsVerify();
            Assert.True(baixar.Enabled);
            Assert.False(editar.Enabled);

            senha = "errada";
            server.ShowLogin();
            // A failed login hides the menu items the earlier login had made available.
            Assert.False(cadastro.Available || bancos.Available);
        }
        finally
        {
            db.ToModify("DELETE FROM USR_ACCESS WHERE IDUSER = 9501");
            db.ToModify("DELETE FROM USR_USERS WHERE IDUSER = 9501");
        }
    }

    [Fact]
    public void ParametrosReadsTheRowsOfParamGeralAndParamFinanceiro()
    {
        // Writes a distinct value to every column read, so each property's mapping is checked.
        db.ToModify("UPDATE PARAM_GERAL SET COD_FORMA_CHEQUE = 4, DIGITOS_VALOR = 3, DESCONTO_MAXIMO = 12.5");
        db.ToModify("UPDATE PARAM_FINANCEIRO SET DIAS_CARENCIA_JUROS_PAGAR = 5, DIAS_CARENCIA_JUROS_RECEBER = 7, PERC_JUROS = 2.5, ARQREPORT_BAIXATITULOS = 'Baixa.awr'");
        try
        {
            Parametros par = new Parametros(db);
            par.Geral.Open();
            par.Financeiro.Open();
            Assert.Equal(4, par.Geral.CodFormaPgtoCheque);
            Assert.Equal(3, par.Geral.DigitsValor);
            Assert.Equal(12.5m, par.Geral.DescontoMaximoPermitido);
            Assert.Equal(5, par.Financeiro.DiasCarenciaCobrarJurosPagar);
            Assert.Equal(7, par.Financeiro.DiasCarenciaCobrarJurosReceber);
            Assert.Equal(2.5m, par.Financeiro.PercentualJuros);
            Assert.Equal("Baixa.awr", par.Financeiro.ArqReport_Baixatitulos);
        }
        finally
        {
            // Restores the values the start-up test relies on, such as two value digits.
            db.ToModify("UPDATE PARAM_GERAL SET COD_FORMA_CHEQUE = NULL, DIGITOS_VALOR = 2, DESCONTO_MAXIMO = 0");
            db.ToModify("UPDATE PARAM_FINANCEIRO SET DIAS_CARENCIA_JUROS_PAGAR = 0, DIAS_CARENCIA_JUROS_RECEBER = 0, PERC_JUROS = 0, ARQREPORT_BAIXATITULOS = NULL");
        }
    }

    /// <summary>Program.Main's steps with the start rows (store 1, the PARAM_* rows, user ADMIN / admin): the licence stops the start.</summary>
    [Fact]
    public void StartUpWalksToTheLicenceRefusal()
    {
        // Repeats the start sequence step by step behind a splash screen.
        using (mdlLoginSolus splash = new mdlLoginSolus())
        {
            splash.Exibir(8, "WELRARIO", "Versão 1.0", "Solus", null, true);
            splash.AddProgress("Conectando banco de dados...");
            DatabaseConnection conexao = new DatabaseConnection("localhost", "welrario", "postgres", "postgres");
            dbUtils dbu = new dbUtils(conexao);
            Sls.Inicialize(conexao);
            Parametros par = new Parametros(conexao);
            par.Geral.Open();
            par.Financeiro.Open();
            LoginAdm lgAdm = new LoginAdm(conexao, dbu);
            Assert.Equal(enmDatabaseStatus.Connected, conexao.Status);
            // Sls.Inicialize must hand its connection to BaseCadastro.Conexao.
            Assert.Same(conexao, BaseCadastro.Conexao);
            Assert.Equal(2, par.Geral.DigitsValor);

            splash.AddProgress("Verificando Pré-Requisitos do Sistema...");
            Assert.True(SolusApplication.VerificarPreRequisitoSistema(conexao));
            splash.atribuiDB(conexao);
            splash.Empresa(conexao.SQL("SELECT RAZAOSOCIAL FROM EMPRESA WHERE CODLOJA = 1").ToString());

            Login login = new Login(conexao, dbu);
            login.Shown += (s, e) => Digitar(login, "ADMIN", "admin");
            // Logar shows the login dialog, and the Shown handler fills in the administrator.
            Assert.True(login.Logar(splash));
            Assert.Equal("EMPRESA", Empresa.GetEmpresa(login.Loja.Codigo).RazaoSocial);
            // lgAdm was built before the login yet reports user 1, so it reads the current login
            // rather than a value taken at construction.
            Assert.Equal(1, lgAdm.CodUsuario);

            splash.AddProgress("Verificando licença...");
            bool liberado = true;
            // Release shows one message box captioned with the application name, which is closed
            // here, and returns false.
            List<string> mensagens = FechandoMensagens(() => liberado = ReleaseVersion.Release(conexao));
            Assert.False(liberado);
            Assert.Equal(new[] { Utils.AppName() }, mensagens);
        }
    }
}

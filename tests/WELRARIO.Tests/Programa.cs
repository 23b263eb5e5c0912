using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Kcms.Solus;
using WELRARIO;
using Xunit;

// The jobs share the database, the login and the open windows: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What Program.Main sets up before the licence check, for the tests that begin behind it: the splash,
/// Global.Dados on this machine's database, and DadosLogin from a login of the start user (ADMIN).
/// </summary>
public static class Programa
{
    private static bool iniciado;

    public static void Iniciar()
    {
        Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        if (iniciado)
            return;
        Global.SplashWELRARIO = new mdlLoginSolus();
        Global.Dados = new _Dados(new[] { "localhost", "welrario", "postgres", "postgres" });
        Login login = new Login(Global.Dados.db, Global.Dados.dbu);
        login.Shown += (s, e) =>
        {
            login.Controls.Find("txtUsuario", true)[0].Text = "ADMIN";
            login.Controls.Find("txtSenha", true)[0].Text = "admin";
            ((Button)login.Controls.Find("btnConfirmar", true)[0]).PerformClick();
        };
        login.Logar(Global.SplashWELRARIO);
        DadosLogin.CodLoja = login.Loja.Codigo;
        DadosLogin.CodUsuario = login.CodUsuario;
        DadosLogin.DescrLoja = login.Loja.Descricao;
        DadosLogin.Senha = login.Senha;
        DadosLogin.Usuario = login.Usuario;
        iniciado = true;
    }
}

/*
 * Starts the desktop application when no other instance is running. It shows a splash login
 * dialog, connects to the database, checks system prerequisites and authenticates the user, then
 * checks the license and opens the main form. The splash dialog and the data connection are kept
 * in Global, so each later stage reuses them. Each stage that fails ends in Application.Exit
 * instead of opening the main form.
 */
using System;
using System.Windows.Forms;
using Kcms.Functions;
using Kcms.Help;
using Kcms.Report;
using Kcms.Security;
using WELRARIO.Properties;
using Kcms.Solus.bsLoginSolus;
using Kcms.Solus;
using Kcms.Solus.Data;
using Kcms.Solus.Structs;
using Kcms.Dialog;

namespace WELRARIO
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Startup goes ahead only when Utils.RunningInstance returns false; otherwise the
            // outer else exits without showing anything.
            if (!Utils.RunningInstance())
            {
                
                WebHelp.Path = "Solus";
               
                // The splash is kept in Global because it is also the dialog the login step runs
                // in, and it reports progress at each later stage.
                Global.SplashWELRARIO = new mdlLoginSolus();
                
                Global.SplashWELRARIO.Icon = Resources.WELRARIO;

                AssemblyInfo ainfo = new AssemblyInfo();
                Global.SplashWELRARIO.Exibir(8, ainfo.Title, "Versão " + ainfo.Version,
                    ainfo.Product, Resources.SplashWELRARIO, true);
                // This stays false unless login succeeds, and it alone decides whether the license
                // check and main form are reached below.
                Boolean isLogado = false;

                Global.SplashWELRARIO.Update();

                Global.SplashWELRARIO.AddProgress("Conectando banco de dados...");
               
                 
                // The command-line arguments go to _Dados; nothing further runs unless its db
                // reports Connected.
                Global.Dados = new _Dados(args);

                if (Global.Dados.db.Status == Kcms.Database.enmDatabaseStatus.Connected)
                {
                    Global.SplashWELRARIO.AddProgress("Verificando Pré-Requisitos do Sistema...");

                    if (SolusApplication.VerificarPreRequisitoSistema(Global.Dados.db))
                    {

                        Global.SplashWELRARIO.atribuiDB(Global.Dados.db);

                        // The company name of store 1 is read from EMPRESA and shown on the splash
                        // before the user logs in.
                        Global.SplashWELRARIO.Empresa(Global.Dados.db.SQL("SELECT RAZAOSOCIAL FROM EMPRESA WHERE CODLOJA = 1").ToString());

                        Login loginWELRARIO = new Login(Global.Dados.db, Global.Dados.dbu);

                        if (loginWELRARIO.Logar(Global.SplashWELRARIO))
                        {
                            Global.SplashWELRARIO.AddProgress("Login autenticado!");

                            stcEmpresa empresaCamara = Empresa.GetEmpresa(loginWELRARIO.Loja.Codigo);

                            // The authenticated store and user are copied into the static
                            // DadosLogin so the rest of the application can read them.
                            DadosLogin.CodLoja = loginWELRARIO.Loja.Codigo;
                            DadosLogin.CodUsuario = loginWELRARIO.CodUsuario;
                            DadosLogin.DescrLoja = loginWELRARIO.Loja.Descricao;
                            DadosLogin.Senha = loginWELRARIO.Senha;
                            DadosLogin.Usuario = loginWELRARIO.Usuario;

                            isLogado = true;
                            
                        }
                        else 
                        {
                            Application.Exit();
                        }
                    }
                    else
                    {
                        Application.Exit();
                        // Returning here skips the isLogado check; the other failure paths fall
                        // through to it and exit through its else branch.
                        return;
                    }
                }
                else
                {
                    // A failed connection only shows a warning here; isLogado is still false, so
                    // the later else exits.
                    Msg.Warning("Não foi possível estabelecer conexão com o banco de dados.");
                }


                if (isLogado)
                {

                    Global.SplashWELRARIO.AddProgress("Verificando licença...");
                    if (ReleaseVersion.Release(Global.Dados.db))
                    {
                        Global.SplashWELRARIO.AddProgress("Carregando relatórios...");
                        Reports.Conectar(Global.Dados.db);
                        Global.SplashWELRARIO.AddProgress("Carregando WELRARIO...");
                       
                        // The splash is hidden first because Application.Run blocks until the main
                        // form closes.
                        Global.SplashWELRARIO.Esconder();
                        Application.Run(new frmPrincipal());
                    }
                    else
                    {
                        Application.Exit();
                    }
                }
                else
                {
                    Application.Exit();
                }
            }
            else
            {
                Application.Exit();
            }
        }
    }
}

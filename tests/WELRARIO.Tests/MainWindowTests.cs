/*
 * Opens the main window after the shared login and checks its title, that the reports menu holds
 * exactly one item per DLL in the Relatorios folder, and that the help menu ends with the
 * calculator.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WELRARIO;
using Xunit;

public class MainWindowTests
{
    [Fact]
    public void MainWindowLoadsWithItsMenusAndOneReportItemPerDll()
    {
        // Logs in only on the first call in the run; later calls only set the pt-BR culture again.
        Programa.Iniciar();
        // The finally block sets this flag back to 'N', even when an assertion throws, so later
        // tests find it as it was.
        Global.Dados.db.ToModify("UPDATE PARAM_ADMIN SET INFORMADO_TERMOS = 'S'");
        try
        {
            using (frmPrincipal principal = new frmPrincipal())
            {
                principal.Show();
                MenuStrip menu = (MenuStrip)principal.Controls.Find("MenuPrincipal", true)[0];
                ToolStripMenuItem relatorios = menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Name == "mnRelatorios");
                string[] dlls = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Relatorios"), "*.dll");

                Assert.Contains("[ " + DadosLogin.DescrLoja + " ]", principal.Text);
                Assert.NotEmpty(dlls);
                // Both lists are sorted, so menu order doesn't matter, but every name must match:
                // a DLL named Vendas.dll needs an item with the text Vendas, and an extra or
                // missing item fails.
                Assert.Equal(dlls.Select(Path.GetFileNameWithoutExtension).OrderBy(n => n),
                    relatorios.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).OrderBy(n => n));
                ToolStripMenuItem ajuda = menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Name == "mnAjuda");
                Assert.Equal("Calculadora", ajuda.DropDownItems[ajuda.DropDownItems.Count - 1].Text);
                principal.Close();
            }
        }
        finally
        {
            Global.Dados.db.ToModify("UPDATE PARAM_ADMIN SET INFORMADO_TERMOS = 'N'");
        }
    }
}

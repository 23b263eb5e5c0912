/*
 * Checks the terms-of-use report, which is rendered directly with no parameters or Ok call. It
 * must run to three pages, and its last page's rich text must name store 1's company with the CNPJ
 * just set.
 */
using System.Linq;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report078TermoCondicoesUsoPrintsTheLicenseeOnItsLastPage()
    {
        // The terms name the program's company (store 1) as the licensee.
        Row("UPDATE EMPRESA SET CNPJ = '97.800.000/0001-78' WHERE CODLOJA = 1", "UPDATE EMPRESA SET CNPJ = NULL WHERE CODLOJA = 1");

        StiReport report = Reports.Load("Termo_Condicoes_Uso.dll", new string[0], new object[0]);
        report.Render(false);

        Assert.Equal(3, report.RenderedPages.Count);
        // Single fails unless exactly one rich-text component is found on the third page; \par and
        // \f1 in the expected text are RTF control words.
        string licensee = All(report.RenderedPages[2].Components).OfType<StiRichText>().Single().Text;
        Assert.Contains(" EMPRESA\\par", licensee);
        Assert.Contains("CNPJ: 97.800.000/0001-78\\f1\\par", licensee);
    }
}

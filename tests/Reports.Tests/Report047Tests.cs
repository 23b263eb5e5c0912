/*
 * Seeds a supplier with two products and four items of one day, one of them cancelled. It then
 * runs the synthetic supplier items report after its sorting columns are filled and chosen. The
 * test checks that there is one line per product and checks the supplier's sales, cost and margin.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report047ItensFornSintetTotalsTheSalesAndMarginOfASupplier()
    {
        Row("INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL, FANTASIA) VALUES (9471, 'FORNECEDOR 047', 'FORN 047')", "DELETE FROM CDFORNECEDOR WHERE CODFORN = 9471");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T047A', 'PRODUTO 047 A'), ('T047B', 'PRODUTO 047 B')", "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T047A', 'T047B')");
        Row("INSERT INTO PRODFORN (CODBARRA, CODFORN, CODPRODFORN) VALUES ('T047A', 9471, 'F47A'), ('T047B', 9471, 'F47B')", "DELETE FROM PRODFORN WHERE CODFORN = 9471");
        // Costs are quantity times PRECOCUSTO: 2 × 10 + 1 × 10 + 1 × 20 = 50, and sales are 30 +
        // 15 + 30 = 75. The 999 row is cancelled.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, DTMOVTO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(947001, 'T047A', '2031-12-10', 'N', 2, 10, 30), (947001, 'T047A', '2031-12-10', 'N', 1, 10, 15), " +
            "(947001, 'T047B', '2031-12-10', 'N', 1, 20, 30), (947001, 'T047B', '2031-12-10', 'S', 5, 20, 999)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 947001");

        StiReport report = Reports.Load("PDV_Vda_ItensFornSintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 12, 10));
        Set(report, "DataFinal", new DateTime(2031, 12, 10));
        Set(report, "CodBarraDe", "T047A");
        Set(report, "CodBarraAte", "T047B");
        Set(report, "CodFornDe", "9471");
        Set(report, "CodFornAte", "9471");
        // The dialog lists the columns of the items when it opens; all of them are chosen to sort by.
        ((StiForm)report.Pages["Form1"]).InvokeLoadForm(EventArgs.Empty);
        // The click comes after the load, since only then does the list hold columns to move.
        Control<StiButtonControl>(report, "btLeftAll").InvokeClick(EventArgs.Empty);
        Ok(report, "ButtonControl1");

        // One line per product (the cancelled sale left out), then the supplier's sales and margin: cost 50, sales 75.
        Assert.Equal(new[] { "T047A", "T047B" }, Printed(report, "Text1"));
        // The two T047A rows share one line, and the margin in Text8 is 75 − 50 = 25.
        Assert.Equal(new[] { "75,00" }, Printed(report, "Text37"));
        Assert.Equal(new[] { "50,00" }, Printed(report, "Text28"));
        Assert.Equal(new[] { "25,00" }, Printed(report, "Text8"));
    }
}

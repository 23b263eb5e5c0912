/*
 * Two tests run the analytic gênero report over a window of hours on register 42. The first seeds
 * two products sold in one sale inside the window and one sale after it, then checks each
 * product's share, the gênero markup and the record count. The second has one item sold for
 * nothing and checks that the ratios over its sales print as zeros.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report042GeneroAnalitTotalsTheProductsOfAGeneroAndTheirShares()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (942, 'GENERO 042')", "DELETE FROM CDGENEROS WHERE CODGENERO = 942");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE) VALUES ('T042A', 'PRODUTO 042 A', 'UN'), ('T042B', 'PRODUTO 042 B', 'KG')",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T042A', 'T042B')");
        // The 19:00 sale falls after the end of the period asked for.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DHEMISSAO, TIPO, CANCELADO) VALUES " +
            "(942001, 42, 100, '2031-07-10 10:00', 0, 'N'), (942002, 42, 100, '2031-07-10 19:00', 0, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (942001, 942002)");
        // Cost is quantity times PRECOCUSTO: 2 × 10 + 1 × 5 = 25, against sales of 30 + 10 = 40.
        // The 9 × 10 row belongs to the 19:00 sale.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(942001, 'T042A', 942, 'N', 2, 10, 30), (942001, 'T042B', 942, 'N', 1, 5, 10), (942002, 'T042A', 942, 'N', 9, 10, 90)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (942001, 942002)");

        StiReport report = Reports.Load("PDV_Vda_GeneroAnalit.dll", new string[0], new object[0]);
        // The window runs from 08:00 to 18:00 of one day, so the time decides what counts, not
        // just the date.
        Set(report, "DataInicial", new DateTime(2031, 7, 10, 8, 0, 0));
        Set(report, "DataFinal", new DateTime(2031, 7, 10, 18, 0, 0));
        Set(report, "CodGeneroDe", "942");
        Set(report, "CodGeneroAte", "942");
        Set(report, "txtPdvDe", "42");
        Set(report, "txtPdvAte", "42");
        // PRODUTO is added to the sorting list, and the shares are asserted in product order, A
        // then B.
        Control<StiListBoxControl>(report, "lbSortingColumns").Items.Add("PRODUTO");
        Ok(report, "ButtonControl1");

        // Each product's share of its gênero's sales, and the gênero's markup on cost: 40 / 25 - 1 = 60%.
        Assert.Equal(new[] { "75,00", "25,00" }, Printed(report, "Text51"));
        // Text24 and Text41 both show 60,00 here, with one gênero making up the whole report.
        Assert.Equal(new[] { "60,00" }, Printed(report, "Text24"));
        Assert.Equal(new[] { "60,00" }, Printed(report, "Text41"));
        // One record per product; the 19:00 sale adds none.
        Assert.Equal(new[] { "Nr. de Registros: 2" }, Printed(report, "Text12"));
    }

    [Fact]
    public void Report042GeneroAnalitShowsAZeroMarginForAProductGivenAway()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (9422, 'GENERO 042 Z')", "DELETE FROM CDGENEROS WHERE CODGENERO = 9422");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE) VALUES ('T042Z', 'PRODUTO 042 Z', 'UN')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T042Z'");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DHEMISSAO, TIPO, CANCELADO) VALUES (942003, 42, 100, '2031-07-11 10:00', 0, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 942003");
        // Sold at no charge: no sales, a cost of 5.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES (942003, 'T042Z', 9422, 'N', 1, 5, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 942003");

        StiReport report = Reports.Load("PDV_Vda_GeneroAnalit.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 7, 11, 8, 0, 0));
        Set(report, "DataFinal", new DateTime(2031, 7, 11, 18, 0, 0));
        Set(report, "CodGeneroDe", "9422");
        Set(report, "CodGeneroAte", "9422");
        Set(report, "txtPdvDe", "42");
        Set(report, "txtPdvAte", "42");
        // No sorting column is added in this test, and the report is still run.
        Ok(report, "ButtonControl1");

        // With sales of 0 and a cost of 5, the ratios print as 0,00, 0,00 and 0.
        Assert.Equal(new[] { "0,00" }, Printed(report, "Text49"));
        Assert.Equal(new[] { "0,00" }, Printed(report, "Text51"));
        Assert.Equal(new[] { "0" }, Printed(report, "Text53"));
    }
}

/*
 * Seeds a gênero, a supplier linked to two products that have group code 0, and three items of one
 * day, one of them cancelled. It then runs the analytic supplier items report over those barcodes
 * and that supplier. The test checks the group and gênero headers and the cost, margin, sales and
 * record totals.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report046ItensFornecedorAnaliticoTotalsTheSupplierItemsOfAGenre()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO, INATIVO) VALUES (946, 'GENERO 046', 'N')", "DELETE FROM CDGENEROS WHERE CODGENERO = 946");
        Row("INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL) VALUES (9461, 'FORNECEDOR 046')", "DELETE FROM CDFORNECEDOR WHERE CODFORN = 9461");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, CODGENERO, CODGRUPO, CODSUBGRUPO) VALUES ('T046A', 'PRODUTO 046 A', 946, 0, 0), ('T046B', 'PRODUTO 046 B', 946, 0, 0)",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T046A', 'T046B')");
        // PRODFORN ties both barcodes to supplier 9461, the only supplier in the range asked for.
        Row("INSERT INTO PRODFORN (CODBARRA, CODFORN, CODPRODFORN) VALUES ('T046A', 9461, 'F046A'), ('T046B', 9461, 'F046B')", "DELETE FROM PRODFORN WHERE CODFORN = 9461");
        // The cancelled item stays out.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, DTMOVTO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(946001, 'T046A', '2031-08-10', 'N', 2, 3, 10), (946001, 'T046B', '2031-08-10', 'N', 1, 20, 30), (946001, 'T046B', '2031-08-10', 'S', 1, 20, 30)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 946001");

        // No VDAPDV row is seeded, so the date range is matched through the items' own DTMOVTO.
        StiReport report = Reports.Load("PDV_Vda_ItensFornAnalit.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 8, 10));
        Set(report, "DataFinal", new DateTime(2031, 8, 10));
        Set(report, "CodBarraDe", "T046A");
        Set(report, "CodBarraAte", "T046B");
        Set(report, "CodFornDe", "9461");
        Set(report, "CodFornAte", "9461");
        Ok(report, "ButtonControl1");

        // The items have no group (code 0): the group header stays hidden, the genre's shows.
        Assert.Empty(Printed(report, "Text41"));
        Assert.Equal(new[] { "GENERO 046" }, Printed(report, "Text47"));
        // Cost 6,00 + 20,00 against sales 10,00 + 30,00: a margin of 14,00, 53,85% over cost.
        Assert.Equal(new[] { "26,00" }, Printed(report, "Text27"));
        // 14 / 26 = 0,5385, printed as 53,85.
        Assert.Equal(new[] { "53,85" }, Printed(report, "Text28"));
        Assert.Equal(new[] { "14,00" }, Printed(report, "Text38"));
        Assert.Equal(new[] { "40,00" }, Printed(report, "Text10"));
        // Two records, one per product; the cancelled B line adds none.
        Assert.Equal(new[] { "Nr. de Registros: 2" }, Printed(report, "Text12"));
    }
}

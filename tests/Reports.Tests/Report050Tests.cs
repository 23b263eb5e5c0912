/*
 * Seeds a genero/grupo/subgrupo tree, two aliquota rates, products tied to them, PDV sales and
 * sale items. It then runs the PDV_Vda_ItensSintet_Aliq report for one day and reads the printed
 * rate headers, sales, markups and counts. Each Row pairs an insert with the delete of the same
 * keys. The first test checks grouping by rate and the exclusion of cancelled items and sales. The
 * second checks that the overall margin divides by the summed cost when the last item costs
 * nothing.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report050ItensSintetTotalsEachAliquotaAndTheSubgrupo()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (950, 'GENERO 050')", "DELETE FROM CDGENEROS WHERE CODGENERO = 950");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (950, 9501, 'GRUPO 050')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 950");
        Row("INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO) VALUES (950, 9501, 9501, 'SUBGRUPO 050')",
            "DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 950");
        // Each product's CODALIQECF picks its rate, so the two products land in separate rate
        // groups, 9501 and 9502.
        Row("INSERT INTO CDALIQUOTA (CODALIQ, DESCRECF, DESCRCAD) VALUES (9501, 'T050', 'ICMS 050'), (9502, 'F050', 'SUBST 050')",
            "DELETE FROM CDALIQUOTA WHERE CODALIQ IN (9501, 9502)");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, CODALIQECF) VALUES ('9050001', 'PRODUTO 050 A', 9501), ('9050002', 'PRODUTO 050 B', 9502)",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('9050001', '9050002')");
        // Sale 950002 is cancelled and its only item totals 50, so leaking it would change the 18
        // total.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES " +
            "(950001, 50, 100, '2031-09-15', 0, 'N'), (950002, 50, 100, '2031-09-15', 0, 'S')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (950001, 950002)");
        // Costs are QTDE × PRECOCUSTO: 2 × 3 = 6 for product A and 1 × 4 = 4 for product B. The
        // cancelled row (100) sits in a live sale, so only its own flag keeps it out.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, DTMOVTO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(950001, '9050001', 950, 9501, 9501, '2031-09-15', 'N', 2, 3, 10), (950001, '9050002', 950, 9501, 9501, '2031-09-15', 'N', 1, 4, 8), " +
            "(950001, '9050001', 950, 9501, 9501, '2031-09-15', 'S', 1, 3, 100), (950002, '9050002', 950, 9501, 9501, '2031-09-15', 'N', 1, 4, 50)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (950001, 950002)");

        StiReport report = Reports.Load("PDV_Vda_ItensSintet_Aliq.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 9, 15));
        Set(report, "DataFinal", new DateTime(2031, 9, 15));
        // The range boxes left as they open.
        Ok(report, "ButtonControl1");

        // One rate group per product (the cancelled item and sale left out): sales 10 and 8 on costs 6 and 4,
        // markups 66,67% and 100%; the subgrupo and the report total 18 on 10.
        Assert.Equal(new[] { "9502 - ( F050 ) SUBST 050", "9501 - ( T050 ) ICMS 050" }, Printed(report, "Text70"));
        // Sales print in the same order as the headers: 8 for rate 9502, then 10 for rate 9501.
        Assert.Equal(new[] { "8,00", "10,00" }, Printed(report, "Text43"));
        // Markup is (sale - cost) / cost: (8 - 4) / 4 = 100,00 and (10 - 6) / 6 = 66,67.
        Assert.Equal(new[] { "100,00", "66,67" }, Printed(report, "Text39"));
        Assert.Equal(new[] { "18,00" }, Printed(report, "Text51"));
        // (18 - 10) / 10 = 80,00, the margin over the summed sales and costs.
        Assert.Equal(new[] { "80,00" }, Printed(report, "Text33"));
        // 2 matches the two live items, one in each rate group.
        Assert.Equal(new[] { "Nr. de Registros: 2" }, Printed(report, "Text12"));
    }

    [Fact]
    public void Report050ItensSintetAveragesTheMarginOverTheSummedCostWhenTheLastItemCostsNothing()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (959, 'GENERO 050 Z')", "DELETE FROM CDGENEROS WHERE CODGENERO = 959");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (959, 9509, 'GRUPO 050 Z')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 959");
        // Rate 9504 is kept apart from 9503, so the zero-cost item forms its own group, the one
        // printed last.
        Row("INSERT INTO CDALIQUOTA (CODALIQ, DESCRECF, DESCRCAD) VALUES (9503, 'T050', 'ICMS 050'), (9504, 'Z050', 'ISENTO 050')",
            "DELETE FROM CDALIQUOTA WHERE CODALIQ IN (9503, 9504)");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, CODALIQECF) VALUES ('9050003', 'PRODUTO 050 C', 9503), ('9050004', 'PRODUTO 050 D', 9504)",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('9050003', '9050004')");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES (950003, 50, 100, '2031-09-16', 0, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 950003");
        // The item printed last (rate Z050) cost nothing: sales 10 and 8 on costs 6 and 0.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, DTMOVTO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(950003, '9050003', 959, 9509, 0, '2031-09-16', 'N', 2, 3, 10), (950003, '9050004', 959, 9509, 0, '2031-09-16', 'N', 1, 0, 8)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 950003");

        StiReport report = Reports.Load("PDV_Vda_ItensSintet_Aliq.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 9, 16));
        Set(report, "DataFinal", new DateTime(2031, 9, 16));
        // The range boxes are left as they open, as in the test above.
        Ok(report, "ButtonControl1");

        Assert.Equal(new[] { "18,00" }, Printed(report, "Text51"));
        // Over the summed cost: (18 - 6) / 6 = 200,00. The last item's own cost of 0 would leave
        // nothing to divide by.
        Assert.Equal(new[] { "200,00" }, Printed(report, "Text33"));
    }
}

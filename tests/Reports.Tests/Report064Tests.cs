/*
 * Builds one genero and grupo with subgrupos, products and PDV sales. It runs
 * PDV_Vda_SubgrupoAnalit over a date, genero, grupo, subgrupo and PDV range. It then checks each
 * product's share of its subgrupo, the subgrupo totals and margins, and the report totals. The
 * second test feeds in a product with zero cost and one with zero sales value, to check that both
 * still print.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report064SubgrupoAnalitTotalsEachSubgrupoAndTheShareOfItsProducts()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (964, 'GENERO 064')", "DELETE FROM CDGENEROS WHERE CODGENERO = 964");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (964, 9641, 'GRUPO 064')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 964");
        Row("INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO) VALUES (964, 9641, 9641, 'SUBGRUPO 064 A'), (964, 9641, 9642, 'SUBGRUPO 064 B')",
            "DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 964");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T064A', 'PRODUTO 064 A'), ('T064B', 'PRODUTO 064 B'), ('T064C', 'PRODUTO 064 C')",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T064A', 'T064B', 'T064C')");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES " +
            "(964001, 64, 100, '2031-10-20', 0, 'N'), (964002, 65, 100, '2031-10-20', 0, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (964001, 964002)");
        // Cost is QTDE × PRECOCUSTO, so the first row costs 2 × 3 = 6. The 'S' row and sale 964002
        // (PDV 65) carry totals of 100 and 50, and neither may reach any figure asserted below.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(964001, 'T064A', 964, 9641, 9641, 'N', 2, 3, 10), (964001, 'T064B', 964, 9641, 9641, 'N', 1, 20, 30), " +
            "(964001, 'T064C', 964, 9641, 9642, 'N', 1, 40, 60), (964001, 'T064A', 964, 9641, 9641, 'S', 1, 3, 100), " +
            "(964002, 'T064A', 964, 9641, 9641, 'N', 1, 3, 50)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (964001, 964002)");

        StiReport report = Reports.Load("PDV_Vda_SubgrupoAnalit.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 10, 20));
        Set(report, "DataFinal", new DateTime(2031, 10, 20));
        Set(report, "GeneroDe", "964");
        Set(report, "GeneroAte", "964");
        Set(report, "GrupoDe", "9641");
        Set(report, "GrupoAte", "9641");
        Set(report, "SubgrupoDe", "9641");
        Set(report, "SubgrupoAte", "9642");
        Set(report, "txtPdvDe", "64");
        Set(report, "txtPdvAte", "64");
        Ok(report, "ButtonControl1");

        // The cancelled item and the other PDV's sale left out: subgrupo A sells 10 and 30 on costs 6 and 20,
        // subgrupo B 60 on 40; each product's share is of its own subgrupo's sales.
        Assert.Equal(new[] { "25,00", "75,00", "100,00" }, Printed(report, "Text51"));
        Assert.Equal(new[] { "40,00", "60,00" }, Printed(report, "Text21"));
        Assert.Equal(new[] { "Total Subgrupo..: 9641 - SUBGRUPO 064 A", "Total Subgrupo..: 9642 - SUBGRUPO 064 B" }, Printed(report, "Text31"));
        // 35,00 is (40 − 26) / 40 for subgrupo A and 33,33 is (60 − 40) / 60 for B, that is,
        // profit over the subgrupo's sales.
        Assert.Equal(new[] { "35,00", "33,33" }, Printed(report, "Text53"));
        Assert.Equal(new[] { "100,00" }, Printed(report, "Text41"));
        // 51,52 is (100 − 66) / 66, profit over cost for the period. Profit over sales, as in
        // Text53, would give 34,00 here.
        Assert.Equal(new[] { "51,52" }, Printed(report, "Text45"));
        // Three product lines: T064A and T064B in subgrupo A, and T064C in B.
        Assert.Equal(new[] { "Nr. de Registros: 3" }, Printed(report, "Text12"));
    }

    [Fact]
    public void Report064SubgrupoAnalitPrintsAProductWithNoCostAndOneWithNoSales()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (9640, 'GENERO 064 Z')", "DELETE FROM CDGENEROS WHERE CODGENERO = 9640");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (9640, 9640, 'GRUPO 064 Z')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 9640");
        // Two subgrupos keep each zero case alone, so each gets totals of its own.
        Row("INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO) VALUES (9640, 9640, 9640, 'SUBGRUPO 064 Z'), (9640, 9640, 9649, 'SUBGRUPO 064 Y')", "DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 9640");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T064Z', 'PRODUTO 064 Z'), ('T064Y', 'PRODUTO 064 Y')", "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T064Z', 'T064Y')");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES (964009, 64, 100, '2031-10-21', 0, 'N')", "DELETE FROM VDAPDV WHERE IDVDAPDV = 964009");
        // A product with no cost registered, and one given away (a cost but no sale), each in its own subgrupo.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES (964009, 'T064Z', 9640, 9640, 9640, 'N', 2, 0, 10), (964009, 'T064Y', 9640, 9640, 9649, 'N', 1, 5, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 964009");

        StiReport report = Reports.Load("PDV_Vda_SubgrupoAnalit.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 10, 21));
        Set(report, "DataFinal", new DateTime(2031, 10, 21));
        // Genero and grupo are pinned to 9640, while the subgrupo range runs up to 9649 to take in
        // both subgrupos.
        foreach (string range in new[] { "Genero", "Grupo", "Subgrupo" })
        {
            Set(report, range + "De", "9640");
            Set(report, range + "Ate", range == "Subgrupo" ? "9649" : "9640");
        }
        Set(report, "txtPdvDe", "64");
        Set(report, "txtPdvAte", "64");
        Ok(report, "ButtonControl1");

        // 100,00 is for T064Z, sold for 10 at no cost, and 0,00 is for T064Y, costed 5 but sold
        // for 0. Both lines print despite the zero each carries.
        Assert.Equal(new[] { "100,00", "0,00" }, Printed(report, "Text49"));
    }
}

/*
 * Two tests run the analytic group report for one day on register 43, each with its own gênero,
 * group, product and sale. The first checks each product's share of the group's net sales, the
 * group margin and its net total, with a cancelled item that must stay out. The second has an item
 * whose discount equals its price and checks a negative margin and a zero share.
 */
using System;
using System.Linq;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report043VendasGrupoAnaliticoSharesEachProductInItsGroupsNetSales()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (943, 'GENERO 043')", "DELETE FROM CDGENEROS WHERE CODGENERO = 943");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (943, 9431, 'GRUPO 043')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 943");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE) VALUES ('T043A', 'PRODUTO 043 A', 'UN'), ('T043B', 'PRODUTO 043 B', 'UN')",
            "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T043A', 'T043B')");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES (943001, 43, 100, '2031-07-10', 0, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 943001");
        // The cancelled item stays out.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM, VLRDESC) VALUES " +
            "(943001, 'T043A', 943, 9431, 'N', 2, 3, 10, 1), (943001, 'T043B', 943, 9431, 'N', 1, 20, 30, 0), (943001, 'T043B', 943, 9431, 'S', 1, 20, 30, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 943001");

        StiReport report = Reports.Load("PDV_Vda_GrupoAnalit.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 7, 10));
        // A DataFinal of 23:59:59 takes in the whole day.
        Set(report, "DataFinal", new DateTime(2031, 7, 10, 23, 59, 59));
        Set(report, "GeneroDe", "943");
        Set(report, "GeneroAte", "943");
        Set(report, "GrupoDe", "9431");
        Set(report, "GrupoAte", "9431");
        Set(report, "txtPdvDe", "43");
        Set(report, "txtPdvAte", "43");
        // A nets 10 − 1 = 9 and B nets 30, so the shares are 9 / 39 = 23,08% and 30 / 39 = 76,92%.
        // An ordinal sort keeps that check free of print order.
        Ok(report, "ButtonControl1");

        // Net sales 9,00 and 30,00 of the group's 39,00; its cost 26,00 leaves a margin of 13,00.
        Assert.Equal(new[] { "23,08", "76,92" }, Printed(report, "Text51").OrderBy(share => share, StringComparer.Ordinal));
        // Cost is 2 × 3 + 1 × 20 = 26.
        Assert.Equal(new[] { "13,00" }, Printed(report, "Text47"));
        // 39,00 is the group's net, and the cancelled 30 is not in it.
        Assert.Equal(new[] { "39,00" }, Printed(report, "Text66"));
    }

    [Fact]
    public void Report043VendasGrupoAnaliticoPrintsAGroupWhoseOnlyItemIsFullyDiscounted()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (9430, 'GENERO 043 Z')", "DELETE FROM CDGENEROS WHERE CODGENERO = 9430");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (9430, 9430, 'GRUPO 043 Z')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 9430");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO, UNIDADE) VALUES ('T043Z', 'PRODUTO 043 Z', 'UN')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T043Z'");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES (943002, 43, 100, '2031-07-11', 0, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 943002");
        // Sold for 10,00 with a discount of 10,00: no net sales, a cost of 4,00.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM, VLRDESC) VALUES " +
            "(943002, 'T043Z', 9430, 9430, 'N', 1, 4, 10, 10)", "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 943002");

        StiReport report = Reports.Load("PDV_Vda_GrupoAnalit.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 7, 11));
        // The window covers only the 11th, so the first test's sale on the 10th falls outside it.
        Set(report, "DataFinal", new DateTime(2031, 7, 11, 23, 59, 59));
        Set(report, "GeneroDe", "9430");
        Set(report, "GeneroAte", "9430");
        Set(report, "GrupoDe", "9430");
        Set(report, "GrupoAte", "9430");
        Set(report, "txtPdvDe", "43");
        Set(report, "txtPdvAte", "43");
        Ok(report, "ButtonControl1");

        // Net of 0 less the cost of 1 × 4 gives −4,00.
        Assert.Equal(new[] { "-4,00" }, Printed(report, "Text47"));
        // The share over a group net of 0 prints as 0,00.
        Assert.Equal(new[] { "0,00" }, Printed(report, "Text49"));
    }
}

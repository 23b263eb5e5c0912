/*
 * Checks the hourly sales report by genre, group and subgroup. Each test seeds catalogue rows and
 * point-of-sale sales through Row, where every call pairs an INSERT with the DELETE that removes
 * the same rows. It then loads the compiled report, fills its parameters by name with Set and runs
 * it with Ok. The first test reads whole rendered text lines to show that an hour with no sale of
 * a product leaves blank cells in that product's row. The second shows that a sale made after the
 * start of the final hour is still counted.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report070VendasGeneroGrupoHoraLeavesAnHourWithoutSalesOfAProductBlankInItsPlace()
    {
        // Codes 9701, 9702 and 9703 form one genre, group and subgroup chain, and every range
        // parameter below is narrowed to exactly these codes, so no other data in the database can
        // reach the page.
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (9701, 'GENERO 070 B')", "DELETE FROM CDGENEROS WHERE CODGENERO = 9701");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (9701, 9702, 'GRUPO 070 B')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 9701");
        Row("INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO) VALUES (9701, 9702, 9703, 'SUBGRUPO 070 B')", "DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 9701");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T070A', 'PRODUTO 070 A'), ('T070B', 'PRODUTO 070 B')", "DELETE FROM CDPRODUTOS WHERE CODBARRA IN ('T070A', 'T070B')");
        // Both sales share PDV 71 and one date, at 10:15 and 14:30, so they fall into two
        // different hour columns inside the 08:00 to 18:00 window set below.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, HREMISSAO, TIPO, CANCELADO) VALUES " +
            "(970011, 71, 100, '2031-06-11', '10:15', 0, 'N'), (970012, 71, 100, '2031-06-11', '14:30', 0, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (970011, 970012)");
        // Product A sells only at 10:00, product B only at 14:00.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, CANCELADO, QTDE, TOTALITEM) VALUES " +
            "(970011, 'T070A', 9701, 9702, 9703, 'N', 3, 30), (970012, 'T070B', 9701, 9702, 9703, 'N', 2, 20)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (970011, 970012)");

        // Load takes the report assembly's file name plus two empty arrays; every filter is then
        // set by parameter name before Ok runs the report.
        StiReport report = Reports.Load("PDV_Vda_GenGrpSubgrp_Hora.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 6, 11));
        Set(report, "DataFinal", new DateTime(2031, 6, 11));
        // Only the time of day in HoraInicial and HoraFinal matters here; their dates are simply
        // the day asked for.
        Set(report, "HoraInicial", new DateTime(2031, 6, 11, 8, 0, 0));
        Set(report, "HoraFinal", new DateTime(2031, 6, 11, 18, 0, 0));
        Set(report, "GeneroDe", "9701");
        Set(report, "GeneroAte", "9701");
        Set(report, "GrupoDe", "9702");
        Set(report, "GrupoAte", "9702");
        Set(report, "SubGrupoDe", "9703");
        Set(report, "SubGrupoAte", "9703");
        Set(report, "txtPdvDe", "71");
        Set(report, "txtPdvAte", "71");
        Ok(report, "ButtonControl1");

        // B's empty 10:00 cells stand blank before its 14:00 figures, and A's empty 14:00 cells before its total.
        string[] lines = StiPreviewForm.PageText(report.RenderedPages[0]).Split(new[] { "\r\n" }, StringSplitOptions.None);
        // Whole rendered lines are compared, so the runs of spaces between values are part of the
        // check: the wider gap after A's first 30,00 is where its empty 14:00 cells stand.
        Assert.Contains("GENERO 070 B   GRUPO 070 B   SUBGRUPO 070 B   PRODUTO 070 A   T070A   3,00   30,00         3,00   30,00", lines);
        // Product B's line carries no genre, group or subgroup heading, which prints once on A's
        // line; its 2 and 20 appear in the 14:00 column and again as its total.
        Assert.Contains("PRODUTO 070 B   T070B         2,00   20,00   2,00   20,00", lines);
    }

    [Fact]
    public void Report070VendasGeneroGrupoHoraTakesTheSalesOfTheWholeFinalHour()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (9704, 'GENERO 070 C')", "DELETE FROM CDGENEROS WHERE CODGENERO = 9704");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (9704, 9705, 'GRUPO 070 C')", "DELETE FROM CDGRUPOS WHERE CODGENERO = 9704");
        Row("INSERT INTO CDSUBGRUPOS (CODGENERO, CODGRUPO, CODSUBGRUPO, DESCRICAO) VALUES (9704, 9705, 9706, 'SUBGRUPO 070 C')", "DELETE FROM CDSUBGRUPOS WHERE CODGENERO = 9704");
        Row("INSERT INTO CDPRODUTOS (CODBARRA, DESCRICAO) VALUES ('T070C', 'PRODUTO 070 C')", "DELETE FROM CDPRODUTOS WHERE CODBARRA = 'T070C'");
        // The sale is at 18:30, half an hour past HoraFinal's 18:00, on a different PDV and day
        // from the first test so the two tests' rows do not mix.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, HREMISSAO, TIPO, CANCELADO) VALUES (970021, 72, 100, '2031-06-12', '18:30', 0, 'N')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 970021");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODBARRA, CODGENERO, CODGRUPO, CODSUBGRUPO, CANCELADO, QTDE, TOTALITEM) VALUES (970021, 'T070C', 9704, 9705, 9706, 'N', 1, 10)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 970021");

        StiReport report = Reports.Load("PDV_Vda_GenGrpSubgrp_Hora.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 6, 12));
        Set(report, "DataFinal", new DateTime(2031, 6, 12));
        Set(report, "HoraInicial", new DateTime(2031, 6, 12, 8, 0, 0));
        Set(report, "HoraFinal", new DateTime(2031, 6, 12, 18, 0, 0));
        // Each pair gives a parameter prefix and one code, and the loop sets prefix plus "De" and
        // prefix plus "Ate" to that code; for example "Genero" sets GeneroDe and GeneroAte both to
        // 9704.
        foreach (string[] range in new[] { new[] { "Genero", "9704" }, new[] { "Grupo", "9705" }, new[] { "SubGrupo", "9706" }, new[] { "txtPdv", "72" } })
        {
            Set(report, range[0] + "De", range[1]);
            Set(report, range[0] + "Ate", range[1]);
        }
        Ok(report, "ButtonControl1");

        // The 18:30 sale is in the final hour asked for.
        string[] lines = StiPreviewForm.PageText(report.RenderedPages[0]).Split(new[] { "\r\n" }, StringSplitOptions.None);
        // 1 unit and 10,00 appear twice, once in the 18:00 hour column and once as the total, so
        // the 18:30 sale was placed in that hour instead of being dropped.
        Assert.Contains("Total das Vendas   1,00   10,00   1,00   10,00", lines);
    }
}

/*
 * Seeds sale items of two groups directly, each carrying its own day and cancel flag, with no sale
 * header or product rows. It then runs the genre-and-group sales report and checks each group's
 * share, the genre's margin and total, and the heading line.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report014GeneroGrupoGivesEachGrupoItsShareAndTheGeneroItsMargin()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (914, 'GENERO 014')", "DELETE FROM CDGENEROS WHERE CODGENERO = 914");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (914, 9141, 'GRUPO 014 A'), (914, 9142, 'GRUPO 014 B')",
            "DELETE FROM CDGRUPOS WHERE CODGENERO = 914");
        // The costs of 10 and 5 match quantity times unit cost: group 9141 gives 2 × 3 + 1 × 4 =
        // 10, and group 9142 gives 1 × 5 = 5.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODGENERO, CODGRUPO, DTMOVTO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM) VALUES " +
            "(914001, 914, 9141, '2031-08-14', 'N', 2, 3, 10), (914001, 914, 9141, '2031-08-14', 'N', 1, 4, 8), " +
            "(914002, 914, 9142, '2031-08-14', 'N', 1, 5, 10), (914002, 914, 9142, '2031-08-14', 'S', 1, 1, 100)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (914001, 914002)");

        StiReport report = Reports.Load("PDV_Vda_GeneroGrupo.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 8, 14));
        Set(report, "DataFinal", new DateTime(2031, 8, 14));
        Set(report, "GeneroDe", "914");
        Set(report, "GeneroAte", "914");
        Ok(report, "ButtonControl1");

        // Sales 18 and 10 (the cancelled item left out) at cost 10 and 5: shares of 28, margin 13 on 28.
        Assert.Equal(new[] { "64,29", "35,71" }, Printed(report, "Text51"));
        // The contribution is 28 - 15 = 13, and 13 / 28 = 46,43.
        Assert.Equal(new[] { "46,43" }, Printed(report, "Text53"));
        Assert.Equal(new[] { "28,00" }, Printed(report, "Text21"));
        // The gênero's five totals stand under their headings.
        string[] lines = StiPreviewForm.PageText(report.RenderedPages[0]).Split(new[] { "\r\n" }, StringSplitOptions.None);
        Assert.Contains("Grupo   Qtde   Custo   Venda   Part. %   Marg. Contr.   Marg. %   Mark Down%", lines);
    }
}

/*
 * Seeds one gênero with two groups, a kept sale and a cancelled sale. It then runs the synthetic
 * group report for that day, gênero, groups and register. The test checks the gênero header, each
 * group's net sales, and the gênero's net and cost totals.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report044GrupoSintetTotalsEachGrupoAndItsGenero()
    {
        Row("INSERT INTO CDGENEROS (CODGENERO, DESCRICAO) VALUES (944, 'GENERO 044')", "DELETE FROM CDGENEROS WHERE CODGENERO = 944");
        Row("INSERT INTO CDGRUPOS (CODGENERO, CODGRUPO, GRUPO) VALUES (944, 9441, 'GRUPO 044 A'), (944, 9442, 'GRUPO 044 B')",
            "DELETE FROM CDGRUPOS WHERE CODGENERO = 944");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, TIPO, CANCELADO) VALUES " +
            "(944001, 44, 100, '2031-09-14', 0, 'N'), (944002, 44, 100, '2031-09-14', 0, 'S')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (944001, 944002)");
        // Costs are 2 × 3 + 1 × 4 = 10 for 9441, and 1 × 5 = 5 for the kept item of 9442. The
        // 944002 row is not cancelled itself, but its sale is.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CODGENERO, CODGRUPO, CANCELADO, QTDE, PRECOCUSTO, TOTALITEM, VLRDESC) VALUES " +
            "(944001, 944, 9441, 'N', 2, 3, 10, 1), (944001, 944, 9441, 'N', 1, 4, 8, 0), (944001, 944, 9442, 'N', 1, 5, 10, 2), " +
            "(944001, 944, 9442, 'S', 1, 1, 100, 0), (944002, 944, 9442, 'N', 1, 1, 50, 0)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (944001, 944002)");

        StiReport report = Reports.Load("PDV_Vda_GrupoSintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 9, 14));
        Set(report, "DataFinal", new DateTime(2031, 9, 14));
        Set(report, "GeneroDe", "944");
        Set(report, "GeneroAte", "944");
        Set(report, "GrupoDe", "9441");
        Set(report, "GrupoAte", "9442");
        Set(report, "txtPdvDe", "44");
        Set(report, "txtPdvAte", "44");
        Ok(report, "ButtonControl1");

        // Net sales 18 - 1 and 10 - 2 (the cancelled item and the cancelled sale left out), on costs 10 and 5.
        Assert.Equal(new[] { "Gênero..: 944 - GENERO 044" }, Printed(report, "Text5"));
        Assert.Equal(new[] { "17,00", "8,00" }, Printed(report, "Text19"));
        // 17 + 8 = 25.
        Assert.Equal(new[] { "25,00" }, Printed(report, "Text25"));
        // 10 + 5 = 15 in cost.
        Assert.Equal(new[] { "15,00" }, Printed(report, "Text28"));
    }
}

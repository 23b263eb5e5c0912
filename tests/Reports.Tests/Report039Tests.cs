/*
 * Seeds one payment form, two conditions and four sales over two days with one payment each. It
 * then runs the synthetic form-and-condition report across both days and checks the per-day lines,
 * the per-condition totals and the grand total.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report039FormaCondPgtoSintetSumsTheSalesOfADayByCondition()
    {
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9391, 'TESTE 039')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9391");
        Row("INSERT INTO CDCONDPGTO (CODCOND, DESCRICAO) VALUES (9391, 'A VISTA 039'), (9392, 'PRAZO 039')", "DELETE FROM CDCONDPGTO WHERE CODCOND IN (9391, 9392)");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, CANCELADO, VLRACRES, VLRDESC) VALUES " +
            "(939001, 39, 100, '2031-08-04', 'N', 0, 0), (939002, 39, 100, '2031-08-04', 'N', 0, 0), " +
            "(939003, 39, 100, '2031-08-04', 'N', 0, 0), (939004, 39, 100, '2031-08-05', 'N', 0, 0)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (939001, 939002, 939003, 939004)");
        // Sale 939004 falls on the 5th, so its 20 gives condition 9391 a second line.
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, CODCOND, VLRFORMAPGTO) VALUES " +
            "(939001, 9391, 9391, 100), (939002, 9391, 9391, 50), (939003, 9391, 9392, 30), (939004, 9391, 9391, 20)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (939001, 939002, 939003, 939004)");

        StiReport report = Reports.Load("PDV_Vda_FormaCondPgtoSintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 8, 4));
        Set(report, "DataFinal", new DateTime(2031, 8, 5));
        Set(report, "PdvInicial", "39");
        Set(report, "PdvFinal", "39");
        Set(report, "CodFormaInicial", "9391");
        Set(report, "CodFormaFinal", "9391");
        Ok(report, "ButtonControl1");

        // One line per day and condition: the first day's two sales in cash are summed.
        Assert.Equal(new[] { "150,00", "20,00", "30,00" }, Printed(report, "Text12"));
        // 150 + 20 = 170 for A VISTA, and 30 for PRAZO.
        Assert.Equal(new[] { "170,00", "30,00" }, Printed(report, "Text16"));
        // 170 + 30 = 200 over both days.
        Assert.Equal(new[] { "200,00" }, Printed(report, "Text20"));
    }
}

/*
 * Checks the cashier closing summary, which compares informed with calculated values per day and
 * over the whole period, for an operator range and a PDV range.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report033ResumoFechamentoCxOperComparesInformedWithExpectedPerDayAndPeriod()
    {
        Row("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (9331, 'OPERADOR 033')", "DELETE FROM CDOPERADORES WHERE CODOPER = 9331");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9331, 'DINHEIRO 033'), (9332, 'CARTAO TEF 033')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA IN (9331, 9332)");
        // Card method 9332 is linked to an administrator with IDTEF 1, so its form rows are
        // expected to stay out of the sums.
        Row("INSERT INTO CDADMINISTRADORAS (CODADMINISTRADORA, NOME, CODFORMAPGTO, IDTEF) VALUES (9331, 'ADM 033', 9332, 1)", "DELETE FROM CDADMINISTRADORAS WHERE CODADMINISTRADORA = 9331");
        // The 08:00 time on the 10th still counts for a range that starts on that date. Closing
        // 933003 is on PDV 34, outside the range.
        Row("INSERT INTO FECHAMENTOCAIXA (IDFECHAMENTO, CODOPER, PDV, DTMOVTO) VALUES " +
            "(933001, 9331, 33, '2031-07-10 08:00'), (933002, 9331, 33, '2031-07-11'), (933003, 9331, 34, '2031-07-10')",
            "DELETE FROM FECHAMENTOCAIXA WHERE IDFECHAMENTO IN (933001, 933002, 933003)");
        Row("INSERT INTO FORMASFECHAMENTOCAIXA (IDFECHAMENTO, IDCONDFORMA, DESCRICAO, VLRFORMA, VLRINFORMADO) VALUES " +
            "(933001, 9331, 'DINHEIRO', 100, 95.50), (933001, 9332, 'TEF', 50, 50), (933002, 9331, 'DINHEIRO', 80, 90), (933003, 9331, 'DINHEIRO', 999, 0)",
            "DELETE FROM FORMASFECHAMENTOCAIXA WHERE IDFECHAMENTO IN (933001, 933002, 933003)");

        StiReport report = Reports.Load("PDV_Resumo_Fechamento_CxOper.dll", new string[0], new object[0]);
        Set(report, "DtMovtoDe", new DateTime(2031, 7, 10));
        Set(report, "DtMovtoAte", new DateTime(2031, 7, 11));
        Set(report, "PdvInicial", "33");
        Set(report, "PdvFinal", "33");
        Set(report, "txtOperDe", "9331");
        Set(report, "txtOperAte", "9331");
        Ok(report, "ButtonControl1");

        // The TEF method and the other terminal stay out; each day of the cashier is a group, the period one line.
        Assert.Equal(new[] { "-4,50", "10,00" }, Printed(report, "Text63"));
        // Per day, Text10 shows the calculated 100 and 80. The differences are informed less
        // calculated: 95,50 - 100 = -4,50 and 90 - 80 = 10,00.
        Assert.Equal(new[] { "100,00", "80,00" }, Printed(report, "Text10"));
        Assert.Equal(new[] { "-4,50", "10,00" }, Printed(report, "Text12"));
        // The period line adds up the days: -4,50 + 10,00 gives a 5,50 difference, against 180,00
        // calculated.
        Assert.Equal(new[] { "5,50" }, Printed(report, "Text29"));
        Assert.Equal(new[] { "180,00" }, Printed(report, "Text30"));
        Assert.Equal(new[] { "5,50" }, Printed(report, "Text38"));
    }
}

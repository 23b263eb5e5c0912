/*
 * Seeds one payment form, two payment conditions and four sales on register 38, one of them
 * cancelled. It then runs the analytic form-and-condition report for that day, register and form,
 * and checks the per-condition headers, the condition totals and the period total.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report038FormaCondPgtoAnalitTotalsTheReceiptsOfEachCondition()
    {
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9381, 'TESTE 038')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9381");
        Row("INSERT INTO CDCONDPGTO (CODCOND, DESCRICAO) VALUES (9381, 'A VISTA 038'), (9382, 'PRAZO 038')", "DELETE FROM CDCONDPGTO WHERE CODCOND IN (9381, 9382)");
        // Only 938004 has CANCELADO 'S', and its 999 payment must stay out of every total.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, HREMISSAO, COO, CANCELADO, VLRACRES, VLRDESC) VALUES " +
            "(938001, 38, 100, '2031-08-03', '10:00', 1, 'N', 0, 0), (938002, 38, 100, '2031-08-03', '10:05', 2, 'N', 0, 0), " +
            "(938003, 38, 100, '2031-08-03', '10:10', 3, 'N', 0, 0), (938004, 38, 100, '2031-08-03', '10:15', 4, 'S', 0, 0)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (938001, 938002, 938003, 938004)");
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, CODCOND, VLRFORMAPGTO) VALUES " +
            "(938001, 9381, 9381, 100), (938002, 9381, 9381, 50), (938003, 9381, 9382, 30), (938004, 9381, 9381, 999)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (938001, 938002, 938003, 938004)");

        StiReport report = Reports.Load("PDV_Vda_FormaCondPgtoAnalit.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 8, 3));
        Set(report, "DataFinal", new DateTime(2031, 8, 3));
        Set(report, "PdvInicial", "38");
        Set(report, "PdvFinal", "38");
        // The form range 9381 to 9381 limits the report to the one seeded form.
        Set(report, "CodFormaInicial", "9381");
        Set(report, "CodFormaFinal", "9381");
        Ok(report, "ButtonControl1");

        // The cancelled receipt is left out; each condition has its total, then the period's.
        Assert.Equal(new[] { "9381 - TESTE 038 / 9381 - A VISTA 038", "9381 - TESTE 038 / 9382 - PRAZO 038" }, Printed(report, "Text11"));
        // A VISTA adds 100 + 50 from two receipts; PRAZO has the lone 30.
        Assert.Equal(new[] { "150,00", "30,00" }, Printed(report, "Text20"));
        // 150 + 30 = 180.
        Assert.Equal(new[] { "180,00" }, Printed(report, "Text24"));
    }
}

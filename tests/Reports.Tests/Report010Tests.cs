/*
 * Seeds three payment forms and four titles due on 2032-02-10, runs Ger_Inadimplencia_FormaPgto
 * for that day and the three forms, and checks the open total against the total of all titles.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report010InadimplenciaFormaPgtoTotalsTheOpenTitlesOfEachPaymentMethod()
    {
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9102, 'TESTE 010 A'), (9103, 'TESTE 010 B'), (9104, 'TESTE 010 C')",
            "DELETE FROM CDFORMAPGTO WHERE CODFORMA IN (9102, 9103, 9104)");
        // A and B have open titles, C only a paid one.
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODFORMA, DTVENC, STATUS, TIPOTRANS, VLRINICIAL, VLRTITULO) VALUES " +
            "(910101, 9102, '2032-02-10', 'AB', 'C', 80, 80), (910102, 9102, '2032-02-10', 'PG', 'C', 100, 0), " +
            "(910103, 9103, '2032-02-10', 'AB', 'C', 200, 200), (910104, 9104, '2032-02-10', 'PG', 'C', 50, 0)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN IN (910101, 910102, 910103, 910104)");

        StiReport report = Reports.Load("Ger_Inadimplencia_FormaPgto.dll", new string[0], new object[0]);
        Set(report, "DataDe", new DateTime(2032, 2, 10));
        Set(report, "DataAte", new DateTime(2032, 2, 10));
        Set(report, "FormaDe", "9102");
        Set(report, "FormaAte", "9104");
        Ok(report, "ButtonControl1");

        // Open titles only: 80,00 of A + 200,00 of B.
        Assert.Equal(new[] { "280,00" }, Printed(report, "Text10"));
        // The VLRINICIAL of all four titles, paid ones included: 80 + 100 + 200 + 50 = 430,00.
        Assert.Equal(new[] { "430,00" }, Printed(report, "Text4"));
    }
}

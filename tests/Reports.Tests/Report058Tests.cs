using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report058VendasPorOperadorSinteticoTotalsEachPdvsDrawer()
    {
        Row("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (9581, 'OPERADOR 058')", "DELETE FROM CDOPERADORES WHERE CODOPER = 9581");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9581, 'FORMA 058')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9581");
        // The opening (101), withdrawal (102) and supply (103) queries join their movement codes.
        Row("INSERT INTO CDMOVIMENTO (CODMOVIMENTO) VALUES (101), (102), (103)", "DELETE FROM CDMOVIMENTO WHERE CODMOVIMENTO IN (101, 102, 103)");
        // Two sales (one with a surcharge and a discount), opening, withdrawal, supply, a phone top-up (110) and a bill
        // payment (109) on one PDV of the operator.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODOPER, CODMOVIMENTO, DTMOVTO, CANCELADO, VLRACRES, VLRDESC, VLRTOTAL) VALUES " +
            "(958001, 958, 9581, 100, '2058-05-10', 'N', 5, 10, 95), (958002, 958, 9581, 100, '2058-05-10', 'N', 0, 0, 50), " +
            "(958003, 958, 9581, 101, '2058-05-10', 'N', 0, 0, 30), (958004, 958, 9581, 102, '2058-05-10', 'N', 0, 0, 40), " +
            "(958005, 958, 9581, 103, '2058-05-10', 'N', 0, 0, 20), (958006, 958, 9581, 110, '2058-05-10', 'N', 0, 0, 15), " +
            "(958007, 958, 9581, 109, '2058-05-10', 'N', 0, 0, 25)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV BETWEEN 958001 AND 958007");
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, VLRFORMAPGTO, VLRACRES) VALUES (958001, 9581, 95, 5), (958002, 9581, 50, 0), " +
            "(958006, 9581, 15, 0), (958007, 9581, 25, 0)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (958001, 958002, 958006, 958007)");

        StiReport report = Reports.Load("PDV_Vda_Oper_SintetDtMovto.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2058, 5, 10));
        Set(report, "DataFinal", new DateTime(2058, 5, 10));
        Set(report, "OperadorInicial", "9581");
        Set(report, "OperadorFinal", "9581");
        Set(report, "PdvInicial", "958");
        Set(report, "PdvFinal", "958");
        Ok(report, "ButtonControl1");

        // The payment method's line: sales (100) 145, top-ups (110) 15, all of it 185.
        Assert.Equal(new[] { "145,00" }, Printed(report, "Text17"));
        Assert.Equal(new[] { "15,00" }, Printed(report, "Text87"));
        Assert.Equal(new[] { "185,00" }, Printed(report, "Text89"));
        // The PDV's net (185 less the surcharge 5 plus the discount 10) and its drawer: 185 + opening 30 + supply 20
        // - withdrawal 40 + top-ups 15 + bill payments 25, as the report computes them.
        Assert.Equal(new[] { "190,00" }, Printed(report, "Text24"));
        Assert.Equal(new[] { "235,00" }, Printed(report, "Text62"));
        Assert.Equal(new[] { "235,00" }, Printed(report, "Text67"));

        // Each label beside its figure: the opening (not the supply), the day's total (not its net).
        string[] lines = StiPreviewForm.PageText(report.RenderedPages[0]).Split(new[] { "\r\n" }, StringSplitOptions.None);
        Assert.Contains(lines, line => line.StartsWith("Abertura.....:   30,00   Suprimento:   20,00"));
        Assert.Contains(lines, line => line.StartsWith("Total Dia..:    185,00   Total Líq..:   190,00"));
    }
}

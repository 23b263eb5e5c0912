/*
 * Checks the list of issued receipts for a PDV range and a date-time window. It is grouped by day,
 * with each day's cancelled and effective totals and a grand total. A second test checks that each
 * printed column sits under its heading.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report028CuponsEmitidosTotalsEachDayWithoutItsCancelledReceipts()
    {
        // Day 10 has 100 and 30 effective, 50 cancelled, and a 999 sale at 07:00. Day 11 has 20
        // effective.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, CODMOVIMENTO, DTMOVTO, DTEMISSAO, DHEMISSAO, HREMISSAO, CANCELADO, VLRTOTAL, VLRCOMPRA, VLRDESC, VLRACRES, CODCOMANDA) VALUES " +
            "(928001, 28, 1, 100, '2031-09-10', '2031-09-10', '2031-09-10 09:00', '09:00', 'N', 100, 100, 0, 0, 0), " +
            "(928002, 28, 2, 100, '2031-09-10', '2031-09-10', '2031-09-10 10:00', '10:00', 'S', 50, 50, 0, 0, 0), " +
            "(928003, 28, 3, 100, '2031-09-10', '2031-09-10', '2031-09-10 11:00', '11:00', 'N', 30, 32, 2, 0, 0), " +
            "(928004, 28, 4, 100, '2031-09-11', '2031-09-11', '2031-09-11 09:00', '09:00', 'N', 20, 20, 0, 0, 0), " +
            "(928005, 28, 5, 100, '2031-09-10', '2031-09-10', '2031-09-10 07:00', '07:00', 'N', 999, 999, 0, 0, 0)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV BETWEEN 928001 AND 928005");

        StiReport report = Reports.Load("PDV_CuponsEmitidos.dll", new string[0], new object[0]);
        // DataDe carries a time of 08:00, so the 07:00 receipt falls outside the window even
        // though its date is inside it.
        Set(report, "DataDe", new DateTime(2031, 9, 10, 8, 0, 0));
        Set(report, "DataAte", new DateTime(2031, 9, 11, 23, 59, 59));
        Set(report, "PdvDe", "28");
        Set(report, "PdvAte", "28");
        Ok(report, "ButtonControl1");

        // The 07:00 receipt is before the time asked for; the cancelled one counts as cancelled, not as effective.
        Assert.Equal(new[] { "10/09/2031", "11/09/2031" }, Printed(report, "Text8"));
        Assert.Equal(new[] { "50,00", "0,00" }, Printed(report, "Text9"));
        // Effective totals follow VLRTOTAL: 100 + 30 = 130 on the 10th, not 100 + 32 from
        // VLRCOMPRA. The 11th gives 20.
        Assert.Equal(new[] { "130,00", "20,00" }, Printed(report, "Text33"));
        // The grand total of 150,00 adds the effective totals, 130 + 20, without the 50 that was
        // cancelled.
        Assert.Equal(new[] { "150,00" }, Printed(report, "Text28"));
    }

    [Fact]
    public void Report028CuponsEmitidosPrintsEachAmountUnderItsHeading()
    {
        // Net 31 equals gross 32 less discount 2 plus surcharge 1.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, CODMOVIMENTO, DTMOVTO, DTEMISSAO, DHEMISSAO, HREMISSAO, CANCELADO, VLRTOTAL, VLRCOMPRA, VLRDESC, VLRACRES, CODCOMANDA) VALUES " +
            "(928011, 27, 7, 100, '2031-09-12', '2031-09-12', '2031-09-12 11:00', '11:00', 'N', 31, 32, 2, 1, 0)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV = 928011");

        StiReport report = Reports.Load("PDV_CuponsEmitidos.dll", new string[0], new object[0]);
        Set(report, "DataDe", new DateTime(2031, 9, 12, 8, 0, 0));
        Set(report, "DataAte", new DateTime(2031, 9, 12, 23, 59, 59));
        Set(report, "PdvDe", "27");
        Set(report, "PdvAte", "27");
        Ok(report, "ButtonControl1");

        string[] lines = StiPreviewForm.PageText(report.RenderedPages[0]).Split(new[] { "\r\n" }, StringSplitOptions.None);
        Assert.Contains("Hora   Cancel.   Pdv   Cupom   Vlr. Líquido Cupom   Vlr. Acresc.   Vlr. Desc.   Comanda/ Mesa   Vlr. Bruto", lines);
        // HREMISSAO '11:00' prints with seconds, and each value follows the heading order of the
        // line above it.
        Assert.Contains("11:00:00   N   27   7   31,00   1,00   2,00   0   32,00", lines);
    }
}

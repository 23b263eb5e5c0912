/*
 * Seeds one 18% tax rate, a live and a cancelled CF-e sale of one day on PDV 907 with the same
 * serial, and three items. It runs PDV_MapaResumo_CFe over a three-day range and checks the rate
 * line and the day's gross, cancelled and net totals.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report007MapaResumoCFeTotalsEachRateAndTheDayOfASerial()
    {
        Row("INSERT INTO CDALIQUOTA (CODALIQ, DESCRECF, PERCENTUAL) VALUES (907001, 'T907', 18)", "DELETE FROM CDALIQUOTA WHERE CODALIQ = 907001");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTEMISSAO, TIPO, CANCELADO, MODELO_DOC, NUMSERIEECF) VALUES " +
            "(907001, 907, 100, '2031-07-07', 1, 'N', '59', '907000001'), (907002, 907, 100, '2031-07-07', 1, 'S', '59', '907000001')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (907001, 907002)");
        // The live sale has a live item (10,00 gross, 9,00 net) and a cancelled 5,00 one; the
        // cancelled sale has a live 7,00 item.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CANCELADO, DESCRALIQ, CSTICMS, TOTALITEM, TOTALITEMLIQ) VALUES " +
            "(907001, 'N', 'T907', '00', 10, 9), (907001, 'S', 'T907', '00', 5, 5), (907002, 'N', 'T907', '00', 7, 7)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (907001, 907002)");

        StiReport report = Reports.Load("PDV_MapaResumo_CFe.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 7, 6));
        Set(report, "DataFinal", new DateTime(2031, 7, 8));
        Set(report, "txtPdvDe", "907");
        Set(report, "txtPdvAte", "907");
        Ok(report, "ButtonControl1");

        // The one rate sold on the one day with a sale: net 9 at 18%; then gross, cancelled and net.
        Assert.Equal(new[] { "9,00" }, Printed(report, "Text17"));
        // 18% of the 9,00 net: 9,00 × 0,18 = 1,62.
        Assert.Equal(new[] { "1,62" }, Printed(report, "Text18"));
        Assert.Equal(new[] { "VLR. BRUTO", "VLR. CANC", "VLR. LÍQUIDO" }, Printed(report, "Text25"));
        // Gross 10 + 5 + 7 = 22,00; cancelled is the 5,00 item plus the cancelled sale's 7,00 =
        // 12,00; net 9,00 is not 22,00 - 12,00 = 10,00 but the live item's TOTALITEMLIQ.
        Assert.Equal(new[] { "22,00", "12,00", "9,00" }, Printed(report, "Text26"));
    }
}

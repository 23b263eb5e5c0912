/*
 * Two tests run the NFC-e rate totals report. The first seeds three model 65 sales on register
 * 941: one is kept, one is cancelled and one has no access key. It checks the per-rate line, its
 * tax and the gross, cancelled and net totals. The second checks that a sale on a register outside
 * the range stays out of every total. In both tests, total labels and values are paired by
 * position with Zip and then sorted.
 */
using System;
using System.Linq;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report041NfceTotalizadoresTotalsEachRateAndTheDay()
    {
        Row("INSERT INTO CDALIQUOTA (CODALIQ, DESCRECF, PERCENTUAL) VALUES (941001, 'T941', 12)", "DELETE FROM CDALIQUOTA WHERE CODALIQ = 941001");
        // 941002 is cancelled as a whole, and 941003 has a NULL CHAVE_ACESSO.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTEMISSAO, TIPO, CANCELADO, MODELO_DOC, CHAVE_ACESSO) VALUES " +
            "(941001, 941, 100, '2032-04-14', 1, 'N', '65', 'K941001'), (941002, 941, 100, '2032-04-14', 1, 'S', '65', 'K941002'), " +
            "(941003, 941, 100, '2032-04-14', 1, 'N', '65', NULL)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (941001, 941002, 941003)");
        // The 5 is an item cancelled inside a kept sale; the 8 is the item of the cancelled sale.
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CANCELADO, DESCRALIQ, CSTICMS, TOTALITEMLIQ) VALUES " +
            "(941001, 'N', 'T941', '00', 20), (941001, 'S', 'T941', '00', 5), (941002, 'S', 'T941', '00', 8), (941003, 'N', 'T941', '00', 100)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (941001, 941002, 941003)");

        StiReport report = Reports.Load("PDV_Vda_NFCE_Totalizadores_Resumo.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2032, 4, 13));
        Set(report, "DataFinal", new DateTime(2032, 4, 15));
        Set(report, "txtPdvDe", "941");
        Set(report, "txtPdvAte", "941");
        Ok(report, "ButtonControl1");

        // The one rate on the one day with sales: net 20 at 12%; then gross, cancelled and net (no access key: left out).
        Assert.Equal(new[] { "14/04/2032" }, Printed(report, "Text11"));
        Assert.Equal(new[] { "20,00" }, Printed(report, "Text15"));
        // 12% of 20,00 = 2,40. Gross 28,00 is the kept 20 of 941001 plus the 8 of the cancelled
        // sale, and net is 28 − 8. The item cancelled within 941001 counts in neither.
        Assert.Equal(new[] { "2,40" }, Printed(report, "Text16"));
        // The Totais query's UNION gives no order.
        Assert.Equal(new[] { "VLR. BRUTO 28,00", "VLR. CANC 8,00", "VLR. LÍQUIDO 20,00" },
            Printed(report, "Text21").Zip(Printed(report, "Text22"), (total, value) => total + " " + value).OrderBy(total => total));
    }

    [Fact]
    public void Report041NfceTotalizadoresTotalsOnlyTheRegistersAskedFor()
    {
        // A rate code and description of its own keep this test's rows apart from the first test's
        // rows.
        Row("INSERT INTO CDALIQUOTA (CODALIQ, DESCRECF, PERCENTUAL) VALUES (941002, 'T942', 12)", "DELETE FROM CDALIQUOTA WHERE CODALIQ = 941002");
        // A sale on register 941 and one on register 942, the same day.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTEMISSAO, TIPO, CANCELADO, MODELO_DOC, CHAVE_ACESSO) VALUES " +
            "(941004, 941, 100, '2032-04-20', 1, 'N', '65', 'K941004'), (941005, 942, 100, '2032-04-20', 1, 'N', '65', 'K941005')",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (941004, 941005)");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CANCELADO, DESCRALIQ, CSTICMS, TOTALITEMLIQ) VALUES (941004, 'N', 'T942', '00', 20), (941005, 'N', 'T942', '00', 70)",
            "DELETE FROM VDAPDVITEM WHERE IDVDAPDV IN (941004, 941005)");

        StiReport report = Reports.Load("PDV_Vda_NFCE_Totalizadores_Resumo.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2032, 4, 20));
        Set(report, "DataFinal", new DateTime(2032, 4, 20));
        // The register range 941 to 941 leaves out the 70 sold on register 942.
        Set(report, "txtPdvDe", "941");
        Set(report, "txtPdvAte", "941");
        Ok(report, "ButtonControl1");

        // Gross 20 rather than 90, with nothing cancelled.
        Assert.Equal(new[] { "VLR. BRUTO 20,00", "VLR. CANC 0,00", "VLR. LÍQUIDO 20,00" },
            Printed(report, "Text21").Zip(Printed(report, "Text22"), (total, value) => total + " " + value).OrderBy(total => total));
    }
}

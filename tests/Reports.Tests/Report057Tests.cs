using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report057VendasPorOperadorSinteticoTotalsEachPaymentMethodAndPdvOfAnOperator()
    {
        Row("INSERT INTO CDOPERADORES (CODOPER, NOME) VALUES (9571, 'OPERADOR 057')", "DELETE FROM CDOPERADORES WHERE CODOPER = 9571");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9571, 'FORMA 057')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9571");
        // Two sales (one with a surcharge, a discount and a cancelled item) and a phone top-up (110) on one PDV.
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODOPER, CODMOVIMENTO, DTMOVTO, CANCELADO, VLRACRES, VLRDESC, VLRTOTAL) VALUES " +
            "(957001, 957, 9571, 100, '2057-05-10', 'N', 5, 10, 95), (957002, 957, 9571, 100, '2057-05-10', 'N', 0, 0, 50), " +
            "(957003, 957, 9571, 110, '2057-05-10', 'N', 0, 0, 20)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (957001, 957002, 957003)");
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, VLRFORMAPGTO, VLRACRES) VALUES (957001, 9571, 95, 5), (957002, 9571, 50, 0), (957003, 9571, 20, 0)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (957001, 957002, 957003)");
        Row("INSERT INTO VDAPDVITEM (IDVDAPDV, CANCELADO, TOTALITEM) VALUES (957001, 'S', 7)", "DELETE FROM VDAPDVITEM WHERE IDVDAPDV = 957001");

        StiReport report = Reports.Load("PDV_Vda_Oper_Sintet.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2057, 5, 10));
        Set(report, "DataFinal", new DateTime(2057, 5, 10));
        Set(report, "OperadorInicial", "9571");
        Set(report, "OperadorFinal", "9571");
        Set(report, "PdvInicial", "957");
        Set(report, "PdvFinal", "957");
        Ok(report, "ButtonControl1");

        // The payment method's line splits its sales from its top-ups.
        Assert.Equal(new[] { "145,00" }, Printed(report, "Text17"));
        Assert.Equal(new[] { "20,00" }, Printed(report, "Text84"));
        // The PDV's net (less surcharges, plus discounts), its drawer (plus the top-up total) and its cancelled items.
        Assert.Equal(new[] { "170,00" }, Printed(report, "Text24"));
        Assert.Equal(new[] { "185,00" }, Printed(report, "Text62"));
        Assert.Equal(new[] { "7,00" }, Printed(report, "Text64"));
        // The operator's net, read through its own totals.
        Assert.Equal(new[] { "170,00" }, Printed(report, "Text47"));
        Assert.Equal("1 - EMPRESA", Printed(report, "Text30")[0]);
    }
}
